// The host's part: plays the game from commands, one a line, read from the file
// named on the command line or from standard input (the README lists them).
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

static class Program
{
	static void Main(string[] args)
	{
		TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
		string line;
		while ((line = input.ReadLine()) != null)
		{
			string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0 || word[0].StartsWith("#")) continue;
			switch (word[0])
			{
				case "load": Engine.Load(word[1]); break;
				case "add": Engine.Add(word[1], word[2]); break;
				case "tag": Engine.Tag(word[1], word[2]); break;
				case "click": Engine.Click(word[1], word[2], word.Length > 3 ? int.Parse(word[3]) : null); break;
				case "drag": Engine.Drag(word[1], Number(word[2]), Number(word[3])); break;
				case "enter": Engine.Enter(word[1], word[2]); break;
				case "exit": Engine.Exit(word[1], word[2]); break;
				case "wait": Engine.Wait(Number(word[1])); break;
				case "show": Console.WriteLine(Engine.Show(word[1])); break;
				default: Console.WriteLine("unknown command: " + line); break;
			}
		}
	}

	static float Number(string word)
	{
		return float.Parse(word, CultureInfo.InvariantCulture);
	}
}
