namespace AlleTec
{
    /// <summary>
    /// Task of the CheckSoftwareVersion job: asks the update server whether a newer version exists.
    /// Its works are the work_run_list of its entry in config.json.
    /// </summary>
    public class BQBTCheckSoftwareVersionTask : BQBTTaskBase
    {
    }
}
