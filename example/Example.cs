/*
 * Saves the arguments after the first into the file the first one names, stops if saving fails,
 * then prints each stored word.
 */
#:project ../src/LorriVex.csproj
#:property EnableUnsafeBinaryFormatterSerialization=true

if (args.Length > 1)
{
    bool saved = LorriVex.Serializer.ObjectToFile(args[1..], args[0]);
    Console.WriteLine(saved);
    if (!saved)
        return;
}

foreach (var word in (string[])LorriVex.Serializer.FileToObject(args[0]))
    Console.WriteLine(word);
