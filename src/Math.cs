/*
 * Runs a console loop that parses each typed formula with Parser, converts both operands to int
 * and prints the computed result; any exception from parsing or arithmetic is printed and the loop
 * continues.
 */
using System;
using Samples.Math.Parser;

public class Math 
{
	public string GetResult(int arg1, char op, int arg2)
	{
		switch (op)
		{
			case '+':
				return string.Format("Result: {0}",(arg1+arg2));
			case '-':
				return string.Format("Result: {0}",(arg1-arg2));
			case '*':
				return string.Format("Result: {0}",(arg1*arg2));
			case '/':
				// Integer division truncates toward zero, so 7/2 prints 3; a zero divisor throws,
				// and Main prints its message.
				return string.Format("Result: {0}",(arg1/arg2));
			default:
				return "Invalid operator: " + op;
		}
	}
		
	public static void Main(string [] args) 
	{
		while(true)
		{
			Console.WriteLine("Enter a simple formula. Ex: 4+4: (or q to quit)");
			string input = Console.ReadLine();
			// ReadLine returns null at end of input, which ends the loop.
			if (input == null)
				break;
			if (input == "q" || input== "Q")
				break;
			
			Parser parser = new Parser();
			
			try
			{
				Arguments arguments = parser.Parse(input);
				Math math = new Math();
				Console.WriteLine(math.GetResult(Convert.ToInt32(arguments.Arg1), arguments.Op, Convert.ToInt32(arguments.Arg2)));
			}
			catch(Exception exception)
			{
				Console.WriteLine(exception.Message);
			}			
		}
	}
}
