/*
 * Prints every title-author row of the pubs database as tab-separated title id, title, author's
 * full name, au_ord and royaltyper, reading authors and titles first so that each row's navigation
 * properties resolve.
 */
using System;
using System.Linq;
using pubsModel;

namespace EDMSimpleTrace
{
    public static class Program
    {
        public static void Main()
        {
            using (var context = new pubsEntities())
            {
                context.authors.ToList();
                context.titles.ToList();
                foreach (var row in context.titleauthor)
                    Console.WriteLine("{0}\t{1}\t{2} {3}\t{4}\t{5}", row.title_id, row.titles.title, row.authors.au_fname, row.authors.au_lname, row.au_ord, row.royaltyper);
            }
        }
    }
}
