namespace Renveren
{
    public static class ModifiersExtensions
    {
        /// <summary>
        /// Sets a bit in a combination of flags and returns the new combination of flags.
        /// </summary>
        /// <param name="target">The original combination of flags</param>
        /// <param name="bit">The flag to set</param>
        /// <param name="state">Whether to set or unset the flag</param>
        /// <returns>A new combination of flags with the flag set or unset</returns>
        public static Modifiers SetBit(this Modifiers target, Modifiers bit, bool state)
        {
            // target is a value type and is left unchanged. For example, Control|Alt with bit Alt
            // and state false returns Control.
            return state ? (target | bit) : (target & (~bit));
        }
    }
}
