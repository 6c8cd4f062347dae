namespace IxdeVik.Plugin
{
    /// <summary>
    /// A default delegate by which the plugin can report progress from inside the task.
    /// </summary>
    public delegate bool ReportProgress(int argCurrentValue, int argMaximumValue, string argMessage);
}
