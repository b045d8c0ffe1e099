/*
 * Prints TurtleIn of args[0] under key args[1], then TurtleOut of that result.
 */
#:project ../src/rocco.csproj
string cipher = DalroTec.rocco.TurtleIn(args[0], args[1]);
Console.WriteLine(cipher);
Console.WriteLine(DalroTec.rocco.TurtleOut(cipher, args[1]));
