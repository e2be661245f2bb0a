/*
 * Holds one user account: login credentials, an optional validity window, login and account
 * states, contact and personal details, its role and its device links. Every member is a plain
 * field-backed property, and the two constructors differ only in which members they fill. Device
 * access goes through UserDeviceList, whose UserDevice entries also point back to this object;
 * nothing keeps the two sides in step automatically.
 */
using System;
using System.Collections.Generic;


namespace ServerTestModel
{
    //用户信息类
    public class UserInfo
    {
        public UserInfo()
        {
        }

        /// <summary>
        /// Leaves UserID at 0, BeginTime, EndTime, CompanyName and UserName null, and IsDelete
        /// true, so callers must set these afterwards when they matter.
        /// </summary>
        public UserInfo(string loginid, string loginpwd, string email, int userstate, RoleInfo roleinfo)
        {
            this.LoginID = loginid;
            this.LoginPwd = loginpwd; 
            this.Email = email;
            this.UserState = userstate;
            this.UserRole = roleinfo;
        }

        //用户Id
        private int userID;
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        //登录账号Id
        private string loginID;
        public string LoginID
        {
            get { return loginID; }
            set { loginID = value; }
        }

        //登录密码
        private string loginPwd;
        public string LoginPwd
        {
            get { return loginPwd; }
            set { loginPwd = value; }
        }

        //账号有效期限开始时间
        private DateTime? beginTime = null;
        /// <summary>
        /// Nullable, unlike RoleInfo's BeginTime, so an unset value reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? BeginTime
        {
            get { return beginTime; }
            set { beginTime = value; }
        }

        //账号有效期限结束时间
        private DateTime? endTime = null;

        public DateTime? EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        //登录状态
        private int loginstate;
        public int Loginstate 
        {
            get { return loginstate; }
            set { loginstate = value; }
        }

        //公司名称
        private string companyName;
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        //联系邮箱
        private string email;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        //账号状态
        private int userState;
        public int UserState
        {
            get { return userState; }
            set { userState = value; }
        }

        //账号所属角色表
        private RoleInfo userRole;
        public RoleInfo UserRole
        {
            get { return userRole; }
            set { userRole = value; }
        }

        //性别
        private bool gender;
        public bool Gender
        {
            get { return gender; }
            set { gender = value; }
        }

        //客户姓名
        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        //是否已经删除
        private bool isDelete = true;
        /// <summary>
        /// A new user starts with IsDelete true, the opposite of RoleInfo, whose flag starts false,
        /// so set it explicitly when creating a user.
        /// </summary>
        public bool IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; }
        }

        /// <summary>
        /// Null until assigned, since no constructor creates it.
        /// </summary>
        private IList<UserDevice> userDeviceList;

        public IList<UserDevice> UserDeviceList
        {
            get { return userDeviceList; }
            set { userDeviceList = value; }
        }
    }
}
