using System;

namespace Samples.Math.Parser
{
	public class Arguments
	{
		public string Arg1;
		public char Op;
		public string Arg2;
	}

	public class Parser
	{
		// The operator is the first character, after the first one, that is neither a digit nor a
		// space, so a leading minus belongs to Arg1.
		public Arguments Parse(string input)
		{
			for (int i = 1; i < input.Length; i++)
			{
				if (!char.IsDigit(input[i]) && input[i] != ' ')
				{
					Arguments arguments = new Arguments();
					arguments.Arg1 = input.Substring(0, i);
					arguments.Op = input[i];
					arguments.Arg2 = input.Substring(i + 1);
					return arguments;
				}
			}
			throw new FormatException("Invalid formula: " + input);
		}
	}
}
