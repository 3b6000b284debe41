/*
 * Exercises SQLServerDAL.Author end to end. Two Model.Author objects go in through Add, and page 1
 * with size 5 is read from the first table of the returned DataSet. The total comes from GetCount
 * with an empty condition, and the id from the first Add is read back through GetModel.
 */
using System;
using System.Data;

namespace Example
{
    /// <summary>
    /// Adds two authors, prints a page of authors, their count and one read back by id.
    /// </summary>
    class Program
    {
        static void Main()
        {
            SQLServerDAL.Author authors = new SQLServerDAL.Author();
            int id = authors.Add(new Model.Author { AuthorName = "Lu Xun", AuthorIntroduction = "Wrote The True Story of Ah Q." });
            authors.Add(new Model.Author { AuthorName = "Lao She", AuthorIntroduction = "Wrote Rickshaw Boy." });

            Console.WriteLine("Authors 1 to 5, newest first:");
            foreach (DataRow row in authors.GetDataSetList(1, 5).Tables[0].Rows)
            {
                Console.WriteLine("  " + row["AuthorID"] + "  " + row["AuthorName"]);
            }
            Console.WriteLine("Authors in all: " + authors.GetCount(""));

            Model.Author author = authors.GetModel(id);
            Console.WriteLine("Author " + id + ": " + author.AuthorName + ", " + author.AuthorIntroduction);
        }
    }
}
