/*
 * Maps band color names to integers 0 through 9. The English aliases reuse values of existing
 * members.
 */
namespace GALVONIX.Core.Presentation
{
    public enum BandColor : int
    {
        Azul = 0,
        Amarillo = 1,
        Verde = 2,
        Purpura = 3,
        SoftSetRosa = 4,
        SoftSetMarron = 5,
        SoftSetAmarillo = 6,
        SoftSetVioleta = 7,
        SoftSetVerde = 8,
        SoftSetNaranja = 9,
        // Nombres usados por las ventanas de Moduelo.
        Blue = Azul,
        Blues = Azul,
        Azure = Azul,
        Cyan = Azul,
        Yellow = Amarillo,
        Yellows = Amarillo,
        Greens = Verde,
        Purple = Purpura,
        Purples = Purpura,
        Brown = SoftSetMarron,
        /// <summary>
        /// Red equals SoftSetRosa (4) and Brown equals SoftSetMarron (5), so once cast they cannot
        /// be told apart.
        /// </summary>
        Red = SoftSetRosa,
        Orange = SoftSetNaranja
    }
}
