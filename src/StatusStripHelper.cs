namespace PasswordSecuricor
{
    /// <summary>
    /// This class is a helper class. 
    /// It contains various constants for the text the StatusStrip label should display.
    /// </summary>
    internal static class StatusStripHelper
    {
        /// <summary>
        /// Shown when no more specific hint applies, so the label always has some text.
        /// </summary>
        public const string DefaultText = "Password Securicor";

        public const string NewRootGroup = "Create a new root-level group.";
        public const string NewGroup = "Create a new group and add it under the current.";
        /// <summary>
        /// The removal takes the group's subitems with it, so the hint warns that nothing under the
        /// group survives.
        /// </summary>
        public const string RemoveGroup = "Permanentely remove the selected group and its subitems";
        
        public const string NewSite = "Create a new site and add it under the selected group.";
        public const string RemoveSite = "Permanentely remove the selected site.";

        public const string ChangePassword = "Change the password used to encrypt the database.";
        public const string Settings = "Change application settings.";

        /// <summary>
        /// The hint text says descending order. Keep it matching the actual sort direction if that
        /// changes.
        /// </summary>
        public const string Sort = "Sort groups and sites in descending order.";
    }
}
