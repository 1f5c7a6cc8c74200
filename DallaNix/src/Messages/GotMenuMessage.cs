/*
 * Delivers a fetched menu or an error.
 */
namespace DallaNix.Messages
{
    internal class GotMenuMessage : BSMessage<GotMenuMessage>
    {
        public static void Publish(Model.Json.MenuRootobject menu, string error = null)
        {
            Publish(new GotMenuMessage
            {
                Menu = menu,
                Error = error,
            });
        }

        public Model.Json.MenuRootobject Menu { get;  set; }

        /// <summary>
        /// Needs both a non-null Menu and an empty Error, so a menu published with an error message
        /// still counts as not found.
        /// </summary>
        public bool Found => Menu != null && string.IsNullOrEmpty(Error);
    }
}
