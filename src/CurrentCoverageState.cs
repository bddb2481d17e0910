/// <summary>
/// An enum with the single value MachineCoverage.
/// </summary>
public enum CurrentCoverageState
{
    MachineCoverage
}
