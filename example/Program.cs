// The library's example: up to eight whole numbers from the arguments go into both classes; each is
// cloned, one position of each clone changes, and originals and clones are printed and compared.
Symbol.FixedEightInts ints = new Symbol.FixedEightInts();
Symbol.FixedEightIntBuffer buffer = new Symbol.FixedEightIntBuffer();
try
{
	for (int i=0; i<args.Length; i++)
	{
		ints[i] = int.Parse(args[i]);
		buffer[i] = ints[i];
	}
}
catch (System.IndexOutOfRangeException e)
{
	System.Console.WriteLine(e.Message);
	return;
}

Symbol.FixedEightInts intsCopy = ints.Clone();
intsCopy[0] += 1;
Symbol.FixedEightIntBuffer bufferCopy = buffer.Clone();
bufferCopy[7] += 1;
System.Console.WriteLine("FixedEightInts:" + Values(ints) + "; clone:" + Values(intsCopy) + "; == " + (ints == intsCopy) + ", != " + (ints != intsCopy));
System.Console.WriteLine("FixedEightIntBuffer:" + Values(buffer) + "; clone:" + Values(bufferCopy) + "; == " + (buffer == bufferCopy) + ", != " + (buffer != bufferCopy));

static string Values(System.Collections.Generic.IEnumerable<int> values)
{
	string text = "";
	foreach (int value in values)
		text += " " + value;
	return text;
}
