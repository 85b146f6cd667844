/*
 * Each test runs the menu program's Main with a scripted console input and checks substrings of
 * the captured console output. Judging by the asserted messages, input lines give menu choices 1
 * (followed by a value), 2, 3 and 4.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace QueueExample.Tests
{
    // Все тесты в одном классе: Console общий, запускать их параллельно нельзя
    public class MenuTests
    {
        private static readonly string NL = Environment.NewLine;

        // Запускаем программу с её точки входа, подавая ввод и собирая вывод
        private static string Run(string input)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            ДКР6.Program.Main();
            return output.ToString();
        }

        [Fact]
        public void AddShowRemoveShowExit()
        {
            // Выход: без 4 ввод кончился бы и программа бросила бы EndOfStreamException
            string output = Run("1\n5\n1\n-3\n3\n2\n3\n4\n");

            // Each element is printed followed by a space, so the line ends in a space before the
            // newline.
            Assert.Contains("Элементы в очереди:" + NL + "5 -3 " + NL, output);
            Assert.Contains("Удаленный элемент: 5" + NL, output);
            Assert.Contains("Элементы в очереди:" + NL + "-3 " + NL, output);
        }

        [Fact]
        public void EmptyQueueRemoveAndShowPrintMessages()
        {
            string output = Run("2\n3\n4\n");

            Assert.Contains("Очередь пуста, невозможно удалить элемент." + NL, output);
            Assert.Contains("Очередь пуста." + NL, output);
            Assert.DoesNotContain("Удаленный элемент", output);
        }

        [Fact]
        public void HundredFirstAddIsRefusedAndHundredKept()
        {
            // This makes 101 add commands with values 1 to 101; only the last one should be
            // refused.
            string adds = string.Concat(Enumerable.Range(1, 101).Select(i => "1\n" + i + "\n"));
            string output = Run(adds + "3\n4\n");

            Assert.Contains("Очередь полна, невозможно добавить элемент." + NL, output);
            string hundred = string.Concat(Enumerable.Range(1, 100).Select(i => i + " "));
            Assert.Contains("Элементы в очереди:" + NL + hundred + NL, output);
        }

        [Fact]
        public void BlankAndNonNumericLinesSkippedAndOnlyFirstNumberOnLineRead()
        {
            // The first line "1 9" gives choice 1, and 9 is dropped. The value is then taken from
            // "7 8", after skipping the blank line, "x 5" and the eleven-digit number.
            string output = Run("\n  \nabc\n1 9\n\nx 5\n99999999999\n7 8\n3\n4\n");

            Assert.Contains("Элементы в очереди:" + NL + "7 " + NL, output);
        }

        [Fact]
        public void InputEndingBeforeExitThrowsEndOfStream()
        {
            // The input never sends 4, so reading runs past its end.
            Assert.Throws<EndOfStreamException>(() => Run("1\n5\n"));
        }
    }
}
