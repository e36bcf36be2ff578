/*
 * Holds the shared list of peaks that every task reads.
 */
using System.Collections.Generic;

namespace HegyekMO
{
    public static class Data
    {
       public static List<Hegy> hegyek = new List<Hegy>();
    }
}
