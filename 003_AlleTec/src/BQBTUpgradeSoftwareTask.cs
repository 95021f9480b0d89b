namespace AlleTec
{
    /// <summary>
    /// Task of the UpgradeSoftware job: downloads the installer of the latest version and starts it.
    /// Its works are the work_run_list of its entry in config.json.
    /// </summary>
    public class BQBTUpgradeSoftwareTask : BQBTTaskBase
    {
    }
}
