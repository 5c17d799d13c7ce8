/*
 * Carries sign-in and password-change form values as plain strings, with no validation or
 * cross-checks in this class.
 */
namespace MVCRenneRa.Models
{

    using System.ComponentModel.DataAnnotations;

    public class ModelLogin
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public string CurrentPassword { get; set; }

        public string NewPassword { get; set; }

        public string ConfirmPassword { get; set; }
    }
}
