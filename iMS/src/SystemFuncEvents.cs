namespace iMS
{
    /// <summary>
    /// SystemFunc messages: the answers to the requests whose value comes later. Members take implicit
    /// values 0 to 4.
    /// </summary>
    public enum SystemFuncEvents
    {
        SYSTEM_TEMPERATURE,         // param (double): degrees Celsius (ReadSystemTemperature)
        CHECKSUM_ERROR_COUNT,       // param: the count (GetChecksumErrorCount)
        CLOCK_REFERENCE_STATUS,     // param: a SystemFunc.PLLLockStatus (GetClockReferenceStatus)
        CLOCK_REFERENCE_FREQUENCY,  // param (double): kHz (GetClockReferenceFrequency)
        CLOCK_REFERENCE_MODE,       // param: a SystemFunc.PLLLockReference (GetClockReferenceMode)
    }
}
