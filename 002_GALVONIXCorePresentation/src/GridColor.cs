namespace GALVONIX.Core.Presentation
{
    /// <summary>
    /// Unlike BandColor, zero here means None, so Azul is 1.
    /// </summary>
    public enum GridColor : int
    {
        None = 0,
        Azul = 1,
        Amarillo = 2,
        Verde = 3
    }
}
