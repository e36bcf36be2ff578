/*
 * Runs the console tasks of Program against the loaded mountain data and compares what each prints
 * with hand-computed lines. Each test passes a task and optional keyboard input to a helper, which
 * redirects standard input and output and returns the printed lines.
 */
using System;
using System.IO;
using Xunit;

namespace HegyekMO.Tests
{
    // Az elvárt értékek kézzel számolva a src/hegyekMo.txt 13 hegycsúcsából.
    public class ProgramTests
    {
        static ProgramTests()
        {
            // DataRead runs once before any test, so every test reads the same loaded data.
            Program.DataRead();
        }

        private static string[] Kimenet(Action feladat, string bemenet = "")
        {
            StringWriter ki = new StringWriter();
            // The global console writer is replaced on every call and never restored, so each
            // result holds only that task's output.
            Console.SetOut(ki);
            // A task reading a line from "938\n" gets "938" whatever the platform's newline is.
            Console.SetIn(new StringReader(bemenet));
            feladat();
            // TrimEnd drops the final newline so Split leaves no trailing empty element; for
            // example "13" plus a newline becomes just ["13"].
            return ki.ToString().TrimEnd().Split(Environment.NewLine);
        }

        [Fact]
        public void Feladat3_HegyekSzama()
        {
            Assert.Equal(new[] { "13" }, Kimenet(Program.Feladat3));
        }

        [Fact]
        public void Feladat4_AtlagMagassagEgeszOsztassal()
        {
            // 11107 / 13 = 854,38...
            Assert.Equal(new[] { "854" }, Kimenet(Program.Feladat4));
        }

        [Fact]
        public void Feladat5_LegmagasabbHegy()
        {
            Assert.Equal(new[] { "A legmagasabb hegycsúcs adatai:", "Név: Kékes", "Hegység: Mátra", "Magasság: 1014" },
                Kimenet(Program.Feladat5));
        }

        [Fact]
        public void Feladat6_ElsoMagasabbAFajlSorrendjeben()
        {
            // Csóványos (938) nem magasabb, Galya-tető (964) az első, nem a legmagasabb Kékes.
            Assert.Equal(new[] { "Add meg a magasságot:", "Van 938 m-nél magasabb hegycsúcs a Galya-tető" },
                Kimenet(Program.Feladat6, "938\n"));
        }

        [Fact]
        public void Feladat6_NincsMagasabbALegmagasabbnal()
        {
            Assert.Equal(new[] { "Add meg a magasságot:", "Nincs ennél magasabb hegy" },
                Kimenet(Program.Feladat6, "1014\n"));
        }

        [Fact]
        public void Feladat7_3000LabnalMagasabbak()
        {
            // 914,4 m fölött: Csóványos, Galya-tető, Kékes, Istállós-kő, Bálvány.
            Assert.Equal(new[] { "3000 lábnál magasabb hegycsúcsok száma: 5" }, Kimenet(Program.Feladat7));
        }

        [Fact]
        public void Feladat8_HegysegenkentiDarabszam()
        {
            // Array equality also checks order, so the ranges must be printed in exactly this
            // sequence.
            Assert.Equal(new[] { "Zempléni-hegység, 1", "Börzsöny, 2", "Mátra, 3", "Bükk-vidék, 2", "Kőszegi-hegység, 1",
                "Pilis, 1", "Bakony, 1", "Visegrádi-hegység, 1", "Mecsek, 1" }, Kimenet(Program.Feladat8));
        }
    }
}
