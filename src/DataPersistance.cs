/// <summary>
/// Constant key strings, each equal to its own name.
/// </summary>
public static class DataPersistance
{
    public const string level = "level";
    public const string UseNeedleMarker_Once = "UseNeedleMarker_Once";
}
