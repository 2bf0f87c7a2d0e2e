// Stand-in for the Appodeal ad SDK. It shows no ad: it counts the shows and prints a line for each,
// so a run can see how many ads the game asked for.
using System;

namespace AppodealAds.Unity.Api
{
    public class Appodeal
    {
        /// <summary>
        /// How many ads the game has asked for since the program started.
        /// </summary>
        public static int shows;

        public static void initialize(string appKey, int adTypes)
        {
        }

        public static void show(int adTypes)
        {
            shows++;
            Console.WriteLine("ad shown (" + shows + ")");
        }
    }
}
