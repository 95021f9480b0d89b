namespace AlleTec
{
    /// <summary>
    /// Task of the PairDevice job: finds the speakerphone waiting to pair, clears its stale pairing, pairs it and waits for its audio endpoints.
    /// Its works are the work_run_list of its entry in config.json.
    /// </summary>
    public class BQBTPairingTask : BQBTTaskBase
    {
    }
}
