/*
 * Passes connection string, SQL and output path from the command line to Save, then prints its
 * result.
 */
#:project ../src/JSPDB.csproj
using NORTADOR;

Console.WriteLine(new JSPDB().Save(args[0], args[1], args[2]));
