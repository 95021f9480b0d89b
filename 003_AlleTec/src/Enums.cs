namespace AlleTec
{
    /// <summary>
    /// MeetingMode has the hands-free profile (the microphone) on, MusicMode plays stereo only.
    /// </summary>
    public enum PlayMode
    {
        Unknown,
        MeetingMode,
        MusicMode
    }

    /// <summary>
    /// HotkeyMode keeps only the tray icon, WindowMode shows the pair or switch window.
    /// </summary>
    public enum FormOperationMode
    {
        HotkeyMode,
        WindowMode
    }

    /// <summary>
    /// The works cast the integer "device_status" to this type, so the order is part of the
    /// contract: 0 Unknown, 1 NotPaired, 2 Paired, 3 Connected.
    /// </summary>
    public enum BTConnectionStatus
    {
        Unknown,
        NotPaired,
        Paired,
        Connected
    }

    /// <summary>
    /// NotDefined means the user has not chosen yet.
    /// </summary>
    public enum SettingValue
    {
        NotDefined,
        Enable,
        Disable
    }

    /// <summary>
    /// Automatic is the check at start, Manual the one the settings form asks for.
    /// </summary>
    public enum SoftwareCheckMode
    {
        Automatic,
        Manual
    }

    public enum BtnType
    {
        Primary,
        Secondary,
        Medium
    }

    public enum ControlState
    {
        Default,
        Hovered,
        Clicked,
        Selected,
        Disabled
    }
}
