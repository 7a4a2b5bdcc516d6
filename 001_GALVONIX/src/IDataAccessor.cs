/// <summary>
/// Common base of every data access interface; DataAccessor.Create returns the configured
/// accessor through it.
/// </summary>
public interface IDataAccessor
{
}
