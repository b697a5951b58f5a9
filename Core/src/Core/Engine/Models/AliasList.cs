/*
 * Copies a string array into a mutable list in order, keeping duplicates; a null array throws from
 * the foreach.
 */
using System.Collections.Generic;

namespace Core.Engine.Models
{
    public class AliasList
    {
        public List<string> Aliases { get; set; }
    
        public AliasList(string[] aliases)
        {
            Aliases = new List<string>();

            foreach (string s in aliases)
            {
                Aliases.Add(s);
            }
        }
    }
}
