namespace GALVONIX.Core.Security
{
    /// <summary>
    /// Enumerado con los algoritmos de encriptación disponibles
    /// </summary>
    public enum EncryptionAlgorithm
    {
        /// <summary>
        /// Values start at 1, so a default of 0 matches no algorithm.
        /// </summary>
        Des = 1,       //System.Security.Cryptography.Des 
        Rc2 = 2,       //System.Security.Cryptography.Rc2
        Rijndael = 3,  //System.Security.Cryptography.Rijndael
        TripleDes = 4  //System.Security.Cryptography.TripleDes
    }
}
