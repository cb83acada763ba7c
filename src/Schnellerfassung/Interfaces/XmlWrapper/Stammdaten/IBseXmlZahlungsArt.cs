/*
 * Contract for a payment-type record with a settable integer ID and Name.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten
{
    public interface IBseXmlZahlungsArt
    {
        int ID { get; set; }
        String Name { get; set; }
    }
}
