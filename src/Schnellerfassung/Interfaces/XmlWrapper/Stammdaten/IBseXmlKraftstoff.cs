/*
 * A fuel type; its ID is the number a fuel receipt stores in Kraftstoff.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten
{
    public interface IBseXmlKraftstoff
    {
        int ID { get; set; }
        String Description { get; set; }
    }
}
