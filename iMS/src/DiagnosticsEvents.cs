namespace iMS
{
    /// <summary>
    /// Diagnostics messages. Members take implicit values 0 to 2.
    /// </summary>
    public enum DiagnosticsEvents
    {
        TEMPERATURE,            // param (double): degrees Celsius of the target asked for
        LOGGED_HOURS,           // param: the hours the target asked for has been powered
        DIAGNOSTICS_UPDATED,    // GetDiagnosticsData now holds fresh readings
    }
}
