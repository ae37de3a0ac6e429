/*
 * Runs an interactive console reading. It shuffles a deck once, lets the user pick a spread from a
 * numbered list, and then lays cards into that spread one at a time, printing each with
 * CardFormatter. A null currentSpread means a spread must be chosen before drawing. userInput is
 * shared between Main and ExitOptions, and ExitOptions turns each reply into quit, new spread or
 * keep going. The outer loop ends when the last input was "q".
 */
using AstroLib.AstroCards;
using AstroLib.CardReaders;
using AstroLib.IO;
using AstroLib.Readers;
using AstroLib.Spreads;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeckOfSixty
{
    class Program
    {
        private static ICardReader reader = new JsonCardReader();
        private static ISpreadReader spreadReader = new JsonSpreadReader();
        private static Spread currentSpread;
        private static String userInput;
        static void Main(string[] args)
        {
            Console.WriteLine("Deck of Sixty");
            Console.WriteLine("Written By: Sample Author (Writer)");
            Console.WriteLine("Initializing Deck...");

            // The deck is built and shuffled only once. Play receives it by ref, so the spread can
            // replace it. Restarting a spread does not reshuffle.
            Deck deck = new Deck(reader).Shuffle();

            // userInput is null on the first pass, so the loop is entered. Typing "q" at the
            // spread menu fails the parse, and this check then ends the program.
            while (userInput?.ToLower() != "q")
            {
                if (currentSpread == null)
                {         
                    var spreads = ChooseSpread(spreadReader).ToList();

                    userInput = Console.ReadLine();

                    var parsed = -1;

                    // The menu is numbered from 1. With 3 spreads, input "3" selects index 2,
                    // while "4", "0" or non-numeric text reprints the menu.
                    if (!Int32.TryParse(userInput, out parsed) || parsed > spreads.Count() || parsed < 1)
                    {
                        Console.WriteLine("Invalid spread selection");
                        continue;
                    }

                    currentSpread = spreads[parsed - 1];
                }

                do
                {
                    var card = currentSpread.Play(ref deck);

                    Console.WriteLine("In the " + currentSpread.CurrentPlaceMeaning + " area we have...");

                    CardFormatter.FormatCard(card);

                    if (currentSpread.CanPlayMoreCards)
                    {
                        Console.WriteLine("Press [q] to quit, [s] to pick a new spread, or any other key to keep drawing");
                        userInput = Console.ReadLine();

                        // null means quit, true means the user asked for a new spread, and false
                        // means keep going.
                        bool? toContinue = ExitOptions();

                        if (toContinue == null)
                            return;
                        // Leaving the inner loop with currentSpread cleared sends the outer loop
                        // back to the spread menu.
                        if (toContinue == true)
                            break;
                    }
                    else
                    {
                    Console.WriteLine("No more cards can be played. Press [q] to quit, [s] to pick a new spread, or any key to restart.");
                    userInput = Console.ReadLine();
                    bool? toContinue = ExitOptions();

                    if (toContinue == null)
                        return;

                    // Only a plain keypress restarts the same spread. For "s", currentSpread is
                    // already null, so no reset happens here.
                    if (toContinue == false)
                        currentSpread.ResetSpread();
                    break;
                    }
                } while (true);
            }
        }

        static IEnumerable<Spread> ChooseSpread(ISpreadReader spreadReader)
        {
            Console.WriteLine("Choose your Spread:");

            var readSpreads = spreadReader.GetSpreads().ToList();

            for (int choice = 1; choice <= readSpreads.Count; choice++)
            {
                // The printed numbers match the 1-based selection check in Main.
                Console.WriteLine(String.Format("[{0}] {1}", choice, readSpreads[choice - 1].Name));
            }

            return readSpreads;
        }

        /// <summary>
        /// Compares the shared userInput without regard to case and returns null for "q", or true
        /// for "s" after clearing currentSpread. Any other input returns false.
        /// </summary>
        static bool? ExitOptions()
        {
            bool exit = userInput.ToLower() == "q";
            bool newSpread = userInput.ToLower() == "s";

            if (exit)
            {
                return null;
            }

            if (newSpread)
            {
                currentSpread = null;
            }

            return newSpread;
        }
    }
}
