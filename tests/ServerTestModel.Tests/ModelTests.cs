/*
 * Uses xUnit to check what the model constructors set and what they leave at defaults, and that
 * links between objects are the same instances rather than copies. Each test builds fresh objects
 * and compares several members in one tuple, so a single failed assertion reports the whole group.
 */
using System;
using System.Collections.Generic;
using Xunit;


namespace ServerTestModel.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// The three-argument DeviceInfo constructor fills only ID, MAC and IP. The four-argument
        /// one leaves ID and DeviceState at 0 and every nullable reading, limit and list at null,
        /// so callers must assign the lists before iterating them.
        /// </summary>
        [Fact]
        public void DeviceConstructorsSetOnlyTheirFieldsAndLeaveTheRestUnknown()
        {
            DeviceInfo bare = new DeviceInfo(1, "00-11-22-33-44-55", "192.0.2.10");
            Assert.Equal((1, "00-11-22-33-44-55", "192.0.2.10"), (bare.ID, bare.MAC, bare.IP));
            Assert.Null(bare.DeviceID);
            Assert.Null(bare.DevicePwd);

            DeviceInfo device = new DeviceInfo("00-11-22-33-44-66", "192.0.2.11", "dev-02", "pwd-02");
            Assert.Equal((0, "00-11-22-33-44-66", "192.0.2.11", "dev-02", "pwd-02"),
                (device.ID, device.MAC, device.IP, device.DeviceID, device.DevicePwd));
            Assert.Equal(0, device.DeviceState);
            Assert.Null(device.InRelayStatus);
            Assert.Null(device.InPutStatus);
            Assert.Null(device.ProbeIndex);
            Assert.Null(device.LimitTemp);
            Assert.Null(device.LowerTemp);
            Assert.Null(device.ProbeList);
            Assert.Null(device.UserDeviceList);
        }

        /// <summary>
        /// The probe gets its device in the constructor, and the device's list is set afterwards.
        /// Assert.Same checks that both ends reach one instance. A parameterless probe leaves
        /// Calibrate null.
        /// </summary>
        [Fact]
        public void ProbePointsBackToTheDeviceThatListsIt()
        {
            DeviceInfo device = new DeviceInfo("00-11-22-33-44-66", "192.0.2.11", "dev-02", "pwd-02");
            ProbeInfo probe = new ProbeInfo("p-1", "PT100", "cold room", 0.5, device);
            device.ProbeList = new List<ProbeInfo> { probe };

            Assert.Same(device, device.ProbeList[0].Device);
            // The cast makes the last tuple element double?, matching Calibrate, so Assert.Equal
            // infers a single tuple type.
            Assert.Equal(("p-1", "PT100", "cold room", (double?)0.5), (probe.ProbeId, probe.ProbeType, probe.ProbeName, probe.Calibrate));
            Assert.Null(probe.Temp);
            Assert.Equal(0, probe.ID);
            Assert.Equal(0, probe.ProbeState);
            Assert.Null(new ProbeInfo().Calibrate);
        }

        [Fact]
        public void RoleKeepsItsWindowAndBareRoleHasMinimumDates()
        {
            DateTime begin = new DateTime(2026, 1, 1), end = new DateTime(2027, 1, 1);
            RoleInfo role = new RoleInfo("operator", "watches the devices", 90, begin, end);

            Assert.Equal(("operator", "watches the devices", 90, begin, end),
                (role.RoleName, role.RoleDesc, role.DisCount, role.BeginTime, role.EndTime));
            Assert.Equal(0, role.RoleId);
            Assert.False(role.IsDelete);
            // A parameterless role never sets its dates, so both stay at the DateTime default,
            // DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, new RoleInfo().BeginTime);
            Assert.Equal(DateTime.MinValue, new RoleInfo().EndTime);
        }

        [Fact]
        public void UserKeepsPasswordAsGivenAndStartsDeletedWithOpenPeriod()
        {
            RoleInfo role = new RoleInfo("operator", "watches the devices", 90, new DateTime(2026, 1, 1), new DateTime(2027, 1, 1));
            UserInfo user = new UserInfo("alice", "secret", "alice@example.com", 1, role);

            Assert.Equal(("alice", "secret", "alice@example.com", 1), (user.LoginID, user.LoginPwd, user.Email, user.UserState));
            Assert.Same(role, user.UserRole);
            // A newly constructed user reports IsDelete as true and leaves the period open, with
            // both times null.
            Assert.True(user.IsDelete);
            Assert.Null(user.BeginTime);
            Assert.Null(user.EndTime);

            // Loginstate and UserState are separate members. Writing 2 to the first leaves the 1
            // passed to the constructor in the second.
            user.Loginstate = 2;
            Assert.Equal(1, user.UserState);
        }

        [Fact]
        public void OneLinkEntryStandsOnBothSides()
        {
            UserInfo user = new UserInfo("alice", "secret", "alice@example.com", 1, new RoleInfo());
            DeviceInfo device = new DeviceInfo(1, "00-11-22-33-44-55", "192.0.2.10");
            UserDevice link = new UserDevice(user, device);
            UserDevice stored = new UserDevice(7, user, device);
            user.UserDeviceList = new List<UserDevice> { link };
            device.UserDeviceList = new List<UserDevice> { link };

            // One UserDevice object serves both lists, so a change made through either side is
            // seen from the other.
            Assert.Same(user.UserDeviceList[0], device.UserDeviceList[0]);
            Assert.Equal((0, user, device), (link.ID, link.User, link.Device));
            Assert.Equal((7, user, device), (stored.ID, stored.User, stored.Device));
            Assert.Null(link.SpreadField);
        }
    }
}
