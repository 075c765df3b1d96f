/*
 * Enumerates four printout kinds; values follow declaration order, starting at zero.
 */
namespace EvriTec.Klasy
{
    #region Enumy
    public enum ERodzajWydruku
    {
        Paragon,
        ParagonAnul,
        WydrukNiefisk,
        RaportDobowy,
    }
    #endregion
}
