using System.Text.RegularExpressions;

namespace GalbeRel.Views.Login.Register
{
    /// <summary>
    /// E-mail addresses shown masked, each mapped back to the address it stands for.
    /// </summary>
    public class MaskEmails
    {
        public Dictionary<string, string> Emails { get; } = new Dictionary<string, string>();

        public MaskEmails(string[] emails)
        {
            foreach (var email in emails)
                Emails[Regex.Replace(email, @"(?<=[\w]{1})[\w\-._\+%]*(?=[\w]{1}@)", m => new string('*', m.Length))] = email;
        }

        public string[] GetMaskedEmails()
        {
            return Emails.Keys.ToArray();
        }
    }
}
