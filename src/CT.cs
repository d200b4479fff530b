namespace Obsalin
{
    /// <summary>
    /// The dialog's texts, in English
    /// </summary>
    public class CT : Sunny.UI.BaseConfig<CT>
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only ads that have a phone";
        public string Interval { get; set; } = "Intervals";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs, separated by commas";
        public string ResetDefault { get; set; } = "Reset to default";

        /// <summary>
        /// An example hint, stripped from the initials field
        /// </summary>
        public string EG_PhoneInitialFormat { get; set; } = "e.g. 5,7";

        /// <summary>
        /// What the initials are split on
        /// </summary>
        public string[] PhoneInitialComma { get; set; } = { ",", ";" };

        /// <summary>
        /// What follows each prefix and initial in the preview
        /// </summary>
        public string PhoneInitialEnd { get; set; } = "xxx";

        public string PhoneInitial { get; set; } = "Only numbers that begin so are saved";
    }
}
