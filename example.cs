/*
 * Parses the first argument and prints the report any failure fills.
 */
#:project src/BravaNia/AlviVex
using AlviVex;

var rpt = new GalmeMexRpt();
try { int.Parse(args[0]); }
catch (Exception ex) { GalmeMexExcep.AdminException(rpt, ex); }
Console.WriteLine(rpt.Error);
Console.WriteLine(rpt.Mensaje);
