namespace AlleTec
{
    /// <summary>
    /// Task of the DisconnectDevice job: disconnects the connected speakerphone.
    /// Its works are the work_run_list of its entry in config.json.
    /// </summary>
    public class BQBTDisconnectTask : BQBTTaskBase
    {
    }
}
