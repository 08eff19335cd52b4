namespace PsychroLib
{
    /// <summary>
    /// Units for pressure, temperature and enthalpy: IP or SI
    /// </summary>
    public enum UnitSystem { IP = 1, SI = 2 };
}
