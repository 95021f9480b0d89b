namespace AlleTec
{
    /// <summary>
    /// Task of the SetMode job: applies the play mode stored under "Play_Mode" to the connected device.
    /// Its works are the work_run_list of its entry in config.json.
    /// </summary>
    public class BQBTModeChangeTask : BQBTTaskBase
    {
    }
}
