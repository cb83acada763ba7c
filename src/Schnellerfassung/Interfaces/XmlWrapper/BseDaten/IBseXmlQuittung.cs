/*
 * A receipt with number, tax number, net, tax and total amounts, and the issuer and recipient. Two
 * flags choose whether a booking and a document are created; the booking uses SelectedKontoID and
 * SelectedKategorieID.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten
{
    public interface IBseXmlQuittung
    {
        string Nummer { get; set; }
        string Steuernr { get; set; }
        decimal Nettobetrag { get; set; }
        decimal MwstBetrag { get; set; }
        decimal MwstValue { get; set; }
        decimal Gesamtbetrag { get; set; }
        string Von { get; set; }
        string Fuer { get; set; }
        string SelectedEmpfaengerAdresse { get; set; }
        int SelectedEmpfaengerAdresseID { get; set; }
        DateTime SelectedDate { get; set; }
        Boolean IsBuchungErzeugenChecked { get; set; }
        int SelectedKontoID { get; set; }
        int SelectedKategorieID { get; set; }
        Boolean IsDokumentErzeugenChecked { get; set; }
    }
}
