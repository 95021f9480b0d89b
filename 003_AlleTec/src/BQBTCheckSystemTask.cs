namespace AlleTec
{
    /// <summary>
    /// Task of the CheckSystemState job: stores the adapter, connection and play mode state in SharedStorage.
    /// Its works are the work_run_list of its entry in config.json.
    /// </summary>
    public class BQBTCheckSystemTask : BQBTTaskBase
    {
    }
}
