/*
 * Three states with implicit values 0, 1 and 2, so default(PartStatus) is Ready.
 */
namespace TelreDor.UI.Core.Controls
{
    public enum PartStatus
    {
        /// <summary>
        /// Ready
        /// </summary>
        Ready,
        /// <summary>
        /// Complete
        /// </summary>
        Complete,
        /// <summary>
        /// Active
        /// </summary>
        Active
    }
}
