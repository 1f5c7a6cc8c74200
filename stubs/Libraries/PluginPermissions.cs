// Stand-in for Plugin.Permissions 3.x (namespaces Plugin.Permissions and Plugin.Permissions.Abstractions), which
// no registry serves for .NET: the answers come from the device's setting (Device.DeviceSettings.Permissions,
// DALLANIX_DEVICE_PERMISSIONS); a permission the setting does not name answers Granted.
using System.Collections.Generic;
using System.Threading.Tasks;
using Device;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Camera,
        LocationWhenInUse,
        Storage
    }

    public enum PermissionStatus
    {
        Denied,
        Disabled,
        Granted,
        Restricted,
        Unknown
    }
}

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();
    }

    public class PermissionsImplementation
    {
        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission) =>
            Task.FromResult(DeviceSettings.PermissionAnswer(permission));

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var answers = new Dictionary<Permission, PermissionStatus>();
            foreach (var permission in permissions)
            {
                answers[permission] = DeviceSettings.PermissionAnswer(permission);
            }
            return Task.FromResult(answers);
        }

        /// <summary>
        /// As on Android: true once the user has denied the permission but may still be asked again.
        /// </summary>
        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission) =>
            Task.FromResult(DeviceSettings.PermissionAnswer(permission) == PermissionStatus.Denied);
    }
}
