/*
 * Holds one device's identity, credentials, reported state and temperature limits as plain get/set
 * properties with no validation or logic. It links two ways: ProbeList holds the device's
 * ProbeInfo entries, and UserDeviceList holds UserDevice links to users. Each of those entries
 * points back to a DeviceInfo. The setters only store references, so filling one side of a link
 * never fills the other, and callers must keep both sides matching.
 */
using System;
using System.Collections.Generic;


namespace ServerTestModel
{
    public class DeviceInfo
    {
        public DeviceInfo()
        {
        }


        /// <summary>
        /// Sets only the numeric key and the two addresses, so DeviceID and DevicePwd stay null.
        /// </summary>
        public DeviceInfo(int id, string mac, string ip)
        {
            ID = id;
            MAC = mac;
            IP = ip;
        }

        /// <summary>
        /// Unlike the three-argument form, this sets no ID, so ID stays 0 until assigned.
        /// </summary>
        public DeviceInfo(string mac, string ip, string deviceid, string devicepwd)
        {
            this.MAC = mac;
            this.IP = ip;
            this.DeviceID = deviceid;
            this.DevicePwd = devicepwd;
        }
       

        private int Id;

        public int ID
        {
            get { return Id; }
            set { Id = value; }
        }


        private string mAC;

        public string MAC
        {
            get { return mAC; }
            set { mAC = value; }
        }

        private string iP;

        public string IP
        {
            get { return iP; }
            set { iP = value; }
        }

        private string deviceID;

        public string DeviceID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }

        private string devicePwd;

        public string DevicePwd
        {
            get { return devicePwd; }
            set { devicePwd = value; }
        }

        private string versionInfo;

        public string VersionInfo
        {
            get { return versionInfo; }
            set { versionInfo = value; }
        }

		private string deviceType;

		public string DeviceType
		{
			get { return deviceType; }
			set { deviceType = value; }
		}

        /// <summary>
        /// Starts at 0 whichever constructor runs, since none of them assigns it.
        /// </summary>
        private int deviceState=0;

        public int DeviceState
        {
            get { return deviceState; }
            set { deviceState = value; }
        }

        /// <summary>
        /// Nullable, so it starts null rather than 0 until a value is stored.
        /// </summary>
        private int? inRelayStatus=null;

        public int? InRelayStatus
        {
            get { return inRelayStatus; }
            set { inRelayStatus = value; }
        }

        private int? inPutStatus=null;

        public int? InPutStatus
        {
            get { return inPutStatus; }
            set { inPutStatus = value; }
        }

        private int? probeIndex = null;

        public int? ProbeIndex
        {
            get { return probeIndex; }
            set { probeIndex = value; }
        }

        /// <summary>
        /// LimitTemp and LowerTemp both start null, and no setter compares them.
        /// </summary>
        private Double? limitTemp=null;

        public Double? LimitTemp
        {
            get { return limitTemp; }
            set { limitTemp = value; }
        }

        private Double? lowerTemp = null;

        public Double? LowerTemp 
        {
            get { return lowerTemp; }
            set { lowerTemp = value; }
        }

        /// <summary>
        /// No constructor creates this list, so it is null until assigned; check for null before
        /// adding probes.
        /// </summary>
        private IList<ProbeInfo> probeList;

        public IList<ProbeInfo> ProbeList
        {
            get { return probeList; }
            set { probeList = value; }
        }

        private IList<UserDevice> userDeviceList;

        public IList<UserDevice> UserDeviceList
        {
            get { return userDeviceList; }
            set { userDeviceList = value; }
        }

    }
}
