/*
 * Stores one role as plain get/set properties: its name, description, a whole-number discount, a
 * validity window and a deletion flag.
 */
using System;


namespace ServerTestModel
{
    public class RoleInfo
    {
        public RoleInfo()
        { }

        /// <summary>
        /// RoleId and IsDelete are not set here, so a new role has RoleId 0 and IsDelete false.
        /// </summary>
        public RoleInfo(string rolename, string roledesc, int discount, DateTime begintime, DateTime endtime)
        {
            this.RoleName = rolename;
            this.RoleDesc = roledesc;
            this.DisCount = discount;
            this.BeginTime = begintime;
            this.EndTime = endtime;
        }

        private int roleId;

        public int RoleId
        {
            get { return roleId; }
            set { roleId = value; }
        }

        private string roleName;

        public string RoleName
        {
            get { return roleName; }
            set { roleName = value; }
        }

        private string roleDesc;

        public string RoleDesc
        {
            get { return roleDesc; }
            set { roleDesc = value; }
        }

        /// <summary>
        /// Held as an int, so a fractional discount cannot be stored.
        /// </summary>
        private int disCount;

        public int DisCount
        {
            get { return disCount; }
            set { disCount = value; }
        }

        /// <summary>
        /// BeginTime and EndTime are not nullable, so the parameterless constructor leaves both at
        /// DateTime.MinValue; nothing here checks their order.
        /// </summary>
        private DateTime beginTime;

        public DateTime BeginTime
        {
            get { return beginTime; }
            set { beginTime = value; }
        }

        private DateTime endTime;

        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        private bool isDelete;

        public bool IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; }
        }
    }
}
