 

/*
 * Links one UserInfo to one DeviceInfo, with an ID and a free-text SpreadField; both UserInfo and
 * DeviceInfo keep lists of these links.
 */
namespace ServerTestModel
{
    public class UserDevice
    {
        public UserDevice()
        { }


        /// <summary>
        /// Omits the ID, which stays 0, and updates neither side's UserDeviceList.
        /// </summary>
        public UserDevice(UserInfo user, DeviceInfo device)
        {
            this.User = user;
            this.Device = device;
        }


        public UserDevice(int id, UserInfo user, DeviceInfo device)
        {
            ID = id;
            this.User = user;
            this.Device = device;
        }

        private int iD;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        private UserInfo user;

        public UserInfo User
        {
            get { return user; }
            set { user = value; }
        }

        private DeviceInfo device;

        public DeviceInfo Device
        {
            get { return device; }
            set { device = value; }
        }

        /// <summary>
        /// Starts null, and no constructor sets it.
        /// </summary>
        private string spreadField = null;

        public string SpreadField
        {
            get { return spreadField; }
            set { spreadField = value; }
        }
    }
}
