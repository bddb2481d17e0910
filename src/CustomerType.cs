/// <summary>
/// The two customer kinds; fries comes first, so it is the default value.
/// </summary>
public enum CustomerType
{
    fries,
    chicken
}
