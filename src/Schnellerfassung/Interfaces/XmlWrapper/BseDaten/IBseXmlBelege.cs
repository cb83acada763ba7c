/*
 * A booking entry. Account, payee and category each come as a name and an ID; the example fills
 * KontoID and KategorieID with master-data IDs.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten
{
    public interface IBseXmlBelege
    {
        String Konto { get; set; }
        int KontoID { get; set; }
        String Empfaenger { get; set; }
        int EmpfaengerID { get; set; }
        String Kategorie { get; set; }
        int KategorieID { get; set; }
        Decimal Betrag { get; set; }
        int ArtID { get; set; }
        DateTime Datum { get; set; }
        String Verwendung { get; set; }
        Decimal MwSt { get; set; }
        int SplittID { get; set; }
    }
}
