// Starts the game on the menu and plays it from typed commands until the input ends, `quit` is
// typed or the game asks to quit. The PlayerPrefs file is the first argument, or PlayerPrefs.txt in
// the folder it runs in.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        Game game = new Game(args.Length > 0 ? args[0] : "PlayerPrefs.txt");
        Print(game.Changes());
        string line;
        while (!Engine.quitRequested && (line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            Print(game.Run(line));
        }
        game.End();
    }

    /// <summary>
    /// Objects shown or hidden, and sprites, run on in lines of up to 100 characters; the rest
    /// take a line each.
    /// </summary>
    static void Print(List<string> lines)
    {
        string run = "";
        string separator = null;
        foreach (string line in lines)
        {
            string joiner = line.StartsWith("+") || line.StartsWith("-") ? " " : line.Contains(" = ") ? ", " : null;
            if (run.Length > 0 && (joiner != separator || joiner == null || run.Length + joiner.Length + line.Length > 100))
            {
                Console.WriteLine(run);
                run = "";
            }
            run = run.Length == 0 ? line : run + joiner + line;
            separator = joiner;
        }
        if (run.Length > 0) Console.WriteLine(run);
    }
}
