/*
 * Describes one probe on a device: its identifiers, type, name, latest temperature, calibration
 * value and state, plus a back reference to the owning DeviceInfo. All members are plain stored
 * properties with no calculation.
 */
using System;


namespace ServerTestModel
{
    public class ProbeInfo
    {
        public ProbeInfo()
        {
        }

        /// <summary>
        /// The double calibrate converts implicitly to the nullable Calibrate; ID, Temp and
        /// ProbeState keep 0, null and 0.
        /// </summary>
        public ProbeInfo(string probeid, string probetype, string probename, double calibrate,DeviceInfo device)
        {
            this.ProbeId = probeid;
            this.ProbeType = probetype;
            this.ProbeName = probename;
            this.Calibrate = calibrate;
            this.Device = device;
        }

        private int iD;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        private string probeId;

        public string ProbeId
        {
            get { return probeId; }
            set { probeId = value; }
        }

        private string probeType;

        public string ProbeType
        {
            get { return probeType; }
            set { probeType = value; }
        }

        private string probeName;

        public string ProbeName
        {
            get { return probeName; }
            set { probeName = value; }
        }

        //温度值
        private Double? temp;

        public Double? Temp
        {
            get { return temp; }
            set { temp = value; }
        }

        //校准值
        private Double? calibrate;

        public Double? Calibrate
        {
            get { return calibrate; }
            set { calibrate = value; }
        }

        private int probeState=0;

        public int ProbeState
        {
            get { return probeState; }
            set { probeState = value; }
        }

        /// <summary>
        /// Setting Device does not add this probe to that device's ProbeList; the two sides are
        /// assigned separately.
        /// </summary>
        private DeviceInfo device;

        public DeviceInfo Device
        {
            get { return device; }
            set { device = value; }
        }
    }
}
