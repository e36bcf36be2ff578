/*
 * Loads peaks from a semicolon-separated text file into Data.hegyek, then runs console tasks over
 * that list: count, average height, highest peak, a search above a typed height, a count above
 * 3000 feet and a per-range tally. DataRead must run first, because every task reads the shared
 * list and none fills it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace HegyekMO
{
    internal class Program
    {
        static void Main(string[] args)
        {
            DataRead();

            Feladat3();
            Feladat4();
            Feladat5();
            Feladat6();
            Feladat7();
            Feladat8();


            Console.ReadLine();
        }

        public static void Feladat3()
        {
            Console.WriteLine(Data.hegyek.Count);
        }

        public static void Feladat4()
        {
            int osszegMagassag = Magassag_SZUM(Data.hegyek);
            int db = Data.hegyek.Count;
            // Integer division truncates, so heights 1000 and 1001 give 1000; an empty list makes
            // db zero and throws DivideByZeroException.
            int atlagMagassag = osszegMagassag / db;

            Console.WriteLine(atlagMagassag);
        }
        public static int Magassag_SZUM(List<Hegy> T)
        {
            int osszeg = 0;

            foreach (Hegy h in T)
            {
                osszeg += h.Magassag;
            }

            return osszeg;
        }

        public static void Feladat5()
        {
            Hegy leg = Legmagasabb(Data.hegyek);
            Console.WriteLine("A legmagasabb hegycsúcs adatai:");
            Console.WriteLine("Név: " + leg.HegycsucsNev);
            Console.WriteLine("Hegység: " + leg.Hegyseg);
            Console.WriteLine($"Magasság: {leg.Magassag}");

        }

        public static Hegy Legmagasabb(List<Hegy> T)
        {
            Hegy eredmeny;
            int leg_index = 0;
            // Starting the maximum at 0 means a list of only non-positive heights keeps index 0,
            // and the strict comparison keeps the first of tied peaks.
            int maxMagassag = 0;

            for (int s = 0; s < T.Count; s++)
            {
                if (T[s].Magassag > maxMagassag)
                {
                    maxMagassag = T[s].Magassag;
                    leg_index = s;
                }
            }
            eredmeny = T[leg_index];
            return eredmeny;
        }

        public static void Feladat6()
        {
            Console.Write("Add meg a magasságot:");
            string magassag_string = Console.ReadLine();
            Console.WriteLine();

            if (!Int32.TryParse(magassag_string, out int magassag_int))
            {
                Console.WriteLine("A magasság nem egész szám");
                return;
            }
            Hegy legmagasabb = Legmagasabb(Data.hegyek);

            string csucsNev = "";

            // Comparing with the highest peak first guarantees the loop below finds some taller
            // peak, so csucsNev is never left empty there.
            if (magassag_int >= legmagasabb.Magassag)
            {
                Console.WriteLine("Nincs ennél magasabb hegy");
            }
            else
            {

                // Names the first taller peak in file order, which need not be the lowest taller
                // one or the highest.
                foreach (Hegy h in Data.hegyek)
                {
                    if (magassag_int < h.Magassag)
                    {
                        csucsNev = h.HegycsucsNev;
                        break;
                    }

                }
                Console.WriteLine($"Van {magassag_int} m-nél magasabb hegycsúcs a {csucsNev}");
            }
        }

        public static void Feladat7()
        {
            // Feet per metre, turning each height into feet.
            double mertekegyseg = 3.280839895;

            int darab = Magasabbak(Data.hegyek, mertekegyseg);
            Console.WriteLine($"3000 lábnál magasabb hegycsúcsok száma: {darab}");
        }
        public static int Magasabbak(List<Hegy> T, double mertekegyseg)
        {
            int db = 0;

            foreach (Hegy h in T)
            {
                // For example 915 m gives about 3001.97 feet and is counted, while 914 m gives
                // about 2998.69 and is not.
                if (h.Magassag * mertekegyseg > 3000)
                {
                    db++;
                }
            }
            return db;
        }

        public static void Feladat8()
        {
            // Keys are range names and values how many peaks belong to each; the first sighting
            // adds 1, later ones increment.
            Dictionary<String, int> ossz = new Dictionary<string, int>();
            foreach (Hegy h in Data.hegyek)
            {
                if (!ossz.ContainsKey(h.Hegyseg))
                {
                    ossz.Add(h.Hegyseg, 1);
                }
                else
                {
                    ossz[h.Hegyseg]++;
                }
            }
            foreach (KeyValuePair<String, int> o in ossz)
            {
                Console.WriteLine($"{o.Key}, {o.Value}");
            }
        }


        public static void DataRead()
        {
            String adat;

            // A relative path, so the file is looked up in the process's working directory.
            string path = "hegyekMo.txt";

            // Megnyitjuk az adatfajlt
            FileStream f = new FileStream(path, FileMode.Open, FileAccess.Read);
            StreamReader r = new StreamReader(f);

            // Beolvassuk a fejlécet (ebben nem kérdeztek semmit)
            adat = r.ReadLine();

            // The line read before was the header and is discarded; each later line must hold
            // name;range;height, since fewer fields make the indexing throw
            // IndexOutOfRangeException and a non-numeric height makes Convert.ToInt32 throw
            // FormatException.
            adat = r.ReadLine();
            while (adat != null)
            {
                string[] beolvasottsor = adat.Split(';');

                Hegy h = new Hegy(beolvasottsor[0], beolvasottsor[1], Convert.ToInt32(beolvasottsor[2]));

                Data.hegyek.Add(h);

                adat = r.ReadLine();
            }

            // A végén lezárjuk a fájlt
            r.Close();
            f.Close();
        }
    }
}
