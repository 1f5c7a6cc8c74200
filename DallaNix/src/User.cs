/*
 * Holds a user's full name, primary email, phone and password as settable properties.
 */
namespace DallaNix
{
    public class User
    {
        public string FullName { get; set; }

        public string PrimaryEmail { get; set; }

        public string Phone { get; set; }

        public string Password { get; set; }
    }
}
