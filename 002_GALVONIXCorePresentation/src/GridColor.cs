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
        Verde = 3,
        // Nombres usados por los desplegables y ventanas de Moduelo.
        Gold = Amarillo,
        Khaki = Amarillo,
        Yellow = Amarillo,
        Cream = Amarillo,
        Iceland = Azul,
        Moduelo = Azul
    }
}
