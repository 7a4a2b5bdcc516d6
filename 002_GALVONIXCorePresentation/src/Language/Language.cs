namespace GALVONIX.Core.Presentation.Language
{
    /// <summary>
    /// Identificadores de idioma (IdiomaID de la tabla Idiomas: 1 Español, 2 English).
    /// </summary>
    public sealed class Language
    {
        public const int Portugues = 3;
    }
}
