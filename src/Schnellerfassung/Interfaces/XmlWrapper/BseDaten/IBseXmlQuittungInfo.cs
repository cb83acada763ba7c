/*
 * Receipt defaults kept in master data; they repeat four members of IBseXmlQuittung.
 */
namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten
{
    public interface IBseXmlQuittungInfo
    {
        string Nummer { get; set; }
        string Steuernr { get; set; }
        int SelectedKontoID { get; set; }
        int SelectedKategorieID { get; set; }
    }
}
