namespace SYVILIA
{
    /// <summary>
    /// Texts the program shows
    /// </summary>
    internal static class YCE02Resources
    {
        /// <summary>
        /// Status bar text of the DSC settings
        /// </summary>
        internal const string Status03 = "Sets how the radio handles DSC calls.";
        /// <summary>
        /// Status bar text of the MMSI box
        /// </summary>
        internal const string Status24 = "Enter your 9-digit MMSI.";
        /// <summary>
        /// Status bar text of the Save MMSI button
        /// </summary>
        internal const string Status25 = "Writes the MMSI to the radio, once only.";
        /// <summary>
        /// Warning when the MMSI is not 9 digits long
        /// </summary>
        internal const string Dialog00_03 = "The MMSI must have 9 digits.";
        /// <summary>
        /// Warning when the radio could not be reached
        /// </summary>
        internal const string Dialog01_14 = "The radio could not be reached. Check the cable and the port.";
        /// <summary>
        /// Caption of the MMSI registration
        /// </summary>
        internal const string CaptionRegisterMMSI = "Register MMSI";
    }
}
