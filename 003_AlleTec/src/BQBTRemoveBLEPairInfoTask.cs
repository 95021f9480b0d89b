namespace AlleTec
{
    /// <summary>
    /// Task of the RemoveBLEPairInfo job: unpairs leftover BLE pairings of the speakerphone.
    /// Its works are the work_run_list of its entry in config.json.
    /// </summary>
    public class BQBTRemoveBLEPairInfoTask : BQBTTaskBase
    {
    }
}
