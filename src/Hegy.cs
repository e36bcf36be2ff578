/*
 * An immutable record of one peak, holding its name, its range and its whole-number height, all
 * set once by the constructor.
 */
namespace HegyekMO
{
    public class Hegy
    {
        public string HegycsucsNev { get; private set; }
        public string Hegyseg { get; private set; }
        public int Magassag { get; private set; }

        public Hegy(string hegycsucsnev, string hegyseg, int magassag)
        {
            this.HegycsucsNev = hegycsucsnev;
            this.Hegyseg = hegyseg;
            this.Magassag = magassag;
        }
    }
}
