// Stand-in for Xamarin.Essentials' DeviceInfo: the app runs as on Android, on this machine.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Xamarin.Essentials
{
    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string _name;

        private DevicePlatform(string name)
        {
            _name = name;
        }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public bool Equals(DevicePlatform other) => _name == other._name;

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => _name == null ? 0 : _name.GetHashCode();

        public override string ToString() => _name ?? "";

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public static class DeviceInfo
    {
        private const string VendorFile = "/sys/class/dmi/id/sys_vendor";

        /// <summary>
        /// Always Android in this stub, whatever machine runs it; Xamarin.Essentials reports the
        /// platform the app actually runs on.
        /// </summary>
        public static DevicePlatform Platform => DevicePlatform.Android;

        public static string Manufacturer => File.Exists(VendorFile) ? File.ReadAllText(VendorFile).Trim() : "Unknown";

        public static string Model => RuntimeInformation.OSDescription;

        public static string Name => Environment.MachineName;

        public static Version Version => Environment.OSVersion.Version;
    }
}
