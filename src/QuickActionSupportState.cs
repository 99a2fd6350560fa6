/// <summary>
/// Whether the phone supports icon shortcuts, as GetSupportState reports it.
/// </summary>
public enum QuickActionSupportState {
    NoSupport,
    Supported
}
