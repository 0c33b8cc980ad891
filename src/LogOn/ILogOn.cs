using PasswordSecuricor.Nodes;

namespace PasswordSecuricor.LogOn
{
    /// <summary>
    /// A log-on view that supplies the master password and the root nodes it unlocks, and sizes
    /// itself through RecommendedHeight.
    /// </summary>
    public interface ILogOn
    {
        /// <summary>
        /// Return a number that indicates the height the implementer wishes to have, in pixels.
        /// </summary>
        int RecommendedHeight { get; }

        /// <summary>
        /// Return the password for the current log on instance.
        /// </summary>
        string Password { get; }

        /// <summary>
        /// This is called when the implementer should toggle itself on or off showing relevant data.
        /// </summary>
        bool Process();

        /// <summary>
        /// This is called when the consumer wants to obtain the root nodes for the current instance.
        /// </summary>
        Node[] GetRootNodes();

        /// <summary>
        /// This is called when the consumer wants the implementer to focus the password controls.
        /// </summary>
        void Focus();
    }
}
