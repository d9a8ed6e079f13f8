using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Marks a static maintenance procedure that the database editor can run: the name it is
    /// listed under and what it does.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class EdytorExtenderAttribute : Attribute
    {
        public string ProceduraEX { get; set; }
        public string Opis { get; set; }
    }
}
