/// <summary>
/// Build or logging modes; the first three keep the fixed values 0 to 2.
/// </summary>
public enum DebugType
{
    BuildApp = 0,
    PrintDebug = 1,
    NotPrintDebug = 2,
    Network = 3,
    OffLine = 4,
}
