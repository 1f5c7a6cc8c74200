/*
 * Reports a permission status change using the Plugin.Permissions Permission and PermissionStatus
 * types; both have private setters, so only Publish assigns them.
 */
using Plugin.Permissions.Abstractions;

namespace DallaNix.Messages
{
    internal class PermissionChangedMessage : BSMessage<PermissionChangedMessage>
    {
        public static void Publish(Permission permission, PermissionStatus permissionStatus)
        {
            Publish(new PermissionChangedMessage
            {
                Permission = permission,
                PermissionStatus = permissionStatus,
            });
        }

        public Permission Permission { get; private set; }

        public PermissionStatus PermissionStatus { get; private set; }
    }
}
