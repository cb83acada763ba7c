/*
 * Contract for a recipient record: an integer AdressID, a SpeichernUnter text and an
 * AlsEmpfaengerVerwenden flag, all settable.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten
{
    public interface IBseXmlEmpfaenger
    {
        int AdressID { get; set; }
        String SpeichernUnter { get; set; }
        Boolean AlsEmpfaengerVerwenden { get; set; }
    }
}
