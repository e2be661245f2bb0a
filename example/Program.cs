/*
 * Builds a small in-memory model and prints it to the console: each device with its limits, probes
 * and user links, then the user with its role and devices. Main sets every back-reference by hand
 * before printing, because the loops read ProbeList, UserDeviceList, probe.Device and link.User
 * without setting them. Show turns unset nullable fields into the word null.
 */
using System;
using System.Collections.Generic;
using ServerTestModel;


namespace Example
{
    /// <summary>
    /// Builds a role, a user, two devices, their probes and the user-device links, then prints them.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            RoleInfo role = new RoleInfo("operator", "watches the devices", 90, new DateTime(2026, 1, 1), new DateTime(2027, 1, 1));
            UserInfo user = new UserInfo("alice", "secret", "alice@example.com", 1, role);

            // The three-argument constructor takes an ID. The four-argument one below leaves ID at
            // 0 and sets DeviceID and DevicePwd instead.
            DeviceInfo bare = new DeviceInfo(1, "00-11-22-33-44-55", "192.0.2.10");
            DeviceInfo device = new DeviceInfo("00-11-22-33-44-66", "192.0.2.11", "dev-02", "pwd-02");
            device.LimitTemp = 30.5;
            device.LowerTemp = 2.0;
            device.InRelayStatus = 0;

            // The arguments run ProbeId, ProbeType, ProbeName, Calibrate, Device, so "cold room"
            // prints as the name. Temp starts null, and only this probe is given one.
            ProbeInfo withReading = new ProbeInfo("p-1", "PT100", "cold room", 0.5, device);
            withReading.Temp = 4.25;
            ProbeInfo noReading = new ProbeInfo("p-2", "PT100", "freezer", -0.2, device);
            device.ProbeList = new List<ProbeInfo> { withReading, noReading };

            // This link gets ID 7. The two-argument link below keeps ID 0, which the device loop
            // prints as link ID 0.
            UserDevice first = new UserDevice(7, user, bare);
            UserDevice second = new UserDevice(user, device);
            // Each link is placed on both sides by hand. The device loop walks UserDeviceList with
            // no null check, so leaving out these assignments makes it throw.
            user.UserDeviceList = new List<UserDevice> { first, second };
            bare.UserDeviceList = new List<UserDevice> { first };
            device.UserDeviceList = new List<UserDevice> { second };

            foreach (DeviceInfo each in new[] { bare, device })
            {
                Console.WriteLine("Device " + each.ID + " MAC " + each.MAC + " IP " + each.IP + " DeviceID " + Show(each.DeviceID)
                    + " state " + each.DeviceState + " relay " + Show(each.InRelayStatus) + " input " + Show(each.InPutStatus));
                Console.WriteLine("  limits: lower " + Show(each.LowerTemp) + ", upper " + Show(each.LimitTemp));
                // bare is never given a probe list here, so this branch prints null for it instead
                // of the inner loop throwing.
                if (each.ProbeList == null)
                {
                    Console.WriteLine("  probes: null");
                }
                else
                {
                    foreach (ProbeInfo probe in each.ProbeList)
                    {
                        Console.WriteLine("  probe " + probe.ProbeId + " (" + probe.ProbeName + ", " + probe.ProbeType + "): "
                            + (probe.Temp == null ? "no reading" : probe.Temp.ToString()) + ", calibration " + Show(probe.Calibrate)
                            + ", on device " + probe.Device.MAC);
                    }
                }
                foreach (UserDevice link in each.UserDeviceList)
                {
                    Console.WriteLine("  user " + link.User.LoginID + " (link ID " + link.ID + ")");
                }
            }

            Console.WriteLine("User " + user.LoginID + " <" + user.Email + "> state " + user.UserState + " deleted " + user.IsDelete
                + " period " + Show(user.BeginTime) + " to " + Show(user.EndTime));
            Console.WriteLine("  role " + role.RoleName + " (" + role.RoleDesc + "), discount " + role.DisCount
                + ", " + role.BeginTime.ToString("yyyy-MM-dd") + " to " + role.EndTime.ToString("yyyy-MM-dd"));
            foreach (UserDevice link in user.UserDeviceList)
            {
                Console.WriteLine("  device " + link.Device.MAC + " at " + link.Device.IP);
            }
        }

        /// <summary>
        /// Nullable values arrive boxed, so an unset one is a null reference and prints as null,
        /// while a set one prints its own text, for example 30.5.
        /// </summary>
        private static string Show(object value)
        {
            return value == null ? "null" : value.ToString();
        }
    }
}
