/// <summary>
/// Three build or logging modes with the fixed values 0 to 2.
/// </summary>
public enum DebugType
{
    BuildApp = 0,
    PrintDebug = 1,
    NotPrintDebug = 2,
}
