/*
 * Matches device names against EvsaRo in two casings, latches a flag once any checked name
 * contains N940 or N950, and gives devices that share a name distinct display names that stay
 * fixed per ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvsaRo
{
    class AcceptList
    {
        private bool physicalZoomButton;

        private Dictionary<string, int> nameCounter = new Dictionary<string, int>();
        private Dictionary<string, string> nameTracker = new Dictionary<string, string>();

        public bool isEvsaro(string uniqueID, string name)
        {
            if (name.Contains("N940") || name.Contains("N950"))
            {
                // Once set, this stays true for the life of the instance; nothing sets it back to
                // false.
                physicalZoomButton = true;
            }

            if (name.Contains("EvsaRo") || name.Contains("EVSARO"))
                return true;
            return false;
        }

        /// <summary>
        /// Numbering runs per name: the first ID named Cam keeps Cam, the second gets Cam #2 and
        /// the third Cam #3. A repeat call for a known ID returns its stored name without counting
        /// again.
        /// </summary>
        public string getImprovedName(string uniqueID, string name)
        {
            if (nameTracker.ContainsKey(uniqueID))
                return nameTracker[uniqueID];

            if (nameCounter.ContainsKey(name))
                nameTracker.Add(uniqueID, name + " #" + (++nameCounter[name]));
            else
            {
                nameCounter.Add(name, 1);
                nameTracker.Add(uniqueID, name);
            }
                
            return nameTracker[uniqueID];
        }

        public bool physicalZoomPresent()
        {
            return physicalZoomButton;
        }
    }
}
