/*
 * Holds a failure flag and message that exception handling fills in.
 */
namespace AlviVex
{
    public class GalmeMexRpt
    {
        public string Mensaje { get; set; }
        public bool Error { get; set; }
    }
}
