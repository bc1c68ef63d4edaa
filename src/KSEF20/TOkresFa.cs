/*
 * Holds two nullable dates, P_6_Od and P_6_Do, which the serializer writes date-only, without time
 * of day.
 */
using System;
using System.Xml.Serialization;

namespace KSEF20
{
    public class TOkresFa
    {
        [XmlElement(DataType = "date")]

        public DateTime? P_6_Od { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? P_6_Do { get; set; }



    }



}
