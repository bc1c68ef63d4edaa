using System.Collections.Generic;

namespace SYRORIX
{
    /// <summary>
    /// Attachments of the introduction to the financial statement; stored serialized as XML in
    /// fksSprFin.Objasnienia.
    /// </summary>
    public class ListaDodInf
    {
        public List<DodInfUzup> DodInf { get; set; }
    }

    /// <summary>
    /// One attachment: the file and its description; JK and NazwaJK name the unit of a
    /// consolidated statement.
    /// </summary>
    public class DodInfUzup
    {
        public int? JK { get; set; }
        public string NazwaJK { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string FileDescr { get; set; }
    }
}
