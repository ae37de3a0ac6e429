/*
 * xUnit tests that drive console code by swapping Console input and output for in-memory strings.
 * One test runs the program's entry point on scripted keystrokes and checks that the expected text
 * appears in order. The other formats one reversed major card and one upright minor card and
 * checks the printed wording.
 */
using AstroLib.AstroCards;
using System;
using System.IO;
using Xunit;

namespace DeckOfSixty.Tests
{
    public class ConsoleTests
    {
        /// <summary>
        /// The redirection is not undone afterwards, so each test sets its own input and output
        /// before it acts.
        /// </summary>
        private static string Run(string input, Action action)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            action();
            return output.ToString();
        }

        [Fact]
        public void ProgramPlaysAReadingFromTypedInput()
        {
            // The entry point is found through the assembly that holds CardFormatter and is
            // invoked with an empty argument array.
            var output = Run("9\n2\n\n\n\n\ns\n1\nq\n",
                () => typeof(CardFormatter).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));

            var position = 0;
            foreach (var expected in new[] { "Deck of Sixty", "[2] Past, Present, Future", "Invalid spread selection",
                "In the Past area", "In the Present area", "In the Future area", "No more cards can be played",
                "In the Past area", "In the Present area", "Choose your Spread:", "In the Focus area", "No more cards can be played" })
            {
                // Each search starts at the previous match, so the strings must appear in this
                // order. A repeated string such as "In the Past area" needs two separate
                // occurrences.
                position = output.IndexOf(expected, position);
                Assert.True(position >= 0, "Missing in order: " + expected + "\n" + output);
            }
        }

        [Fact]
        public void FormatterPrintsReversedMajorAndUprightMinor()
        {
            var output = Run("", () =>
            {
                CardFormatter.FormatCard(new MajorArcana { Name = "Sun", Element = "Fire", IsReversed = true, Theme = "t",
                    AstralDeity = "Sol", UmbralDeity = "Nox", DivineMeaning = "joy", ReverseMeaning = "grief",
                    AstralPerson = "a sage", UmbralPerson = "a liar" });
                CardFormatter.FormatCard(new MinorArcana { Name = "Ace", Element = "Wind", DivineMeaning = "an idea", ReverseMeaning = "doubt",
                    Suit = new Suit { Name = "Quills", Faculty = "intellect", SocialClass = "scholarly" } });
            });

            Assert.Contains("Sun (Reversed)", output);
            Assert.Contains("Deity: Nox", output);
            Assert.Contains("This card could mean: grief", output);
            Assert.Contains("Or it could represent: a liar", output);
            // The newline checks that nothing follows "Ace of Quills" on that line, since this
            // card is upright.
            Assert.Contains("Ace of Quills" + Environment.NewLine, output);
            Assert.Contains("This card represents an idea in respect to intellect or involving someone in the scholarly class.", output);
        }
    }
}
