/*
 * Holds the fixed vocabulary from which practice sentences are drawn: place names, mission
 * objectives, airfield and command callsigns, and the phrases used in airfield, radio-check and
 * mission calls. Abbreviations maps written tokens found in those lists, such as airfield codes
 * and ordinals, to how they are said aloud. All members are static and are built once, in
 * declaration order, when the class is first used. FighterMissionCalls depends on that order.
 */
using System.Collections.Generic;

namespace OverlordBotTrainer
{
    class Data
    {
        /// <summary>
        /// Keys are matched as written, including case and hyphen, so "B-86" maps to "bee eighty
        /// six". The initializer calls Add for each pair, so a duplicate key would throw when the
        /// class is first touched, and no member of Data could then be used.
        /// </summary>
        public static readonly Dictionary<string, string> Abbreviations = new Dictionary<string, string>
            {
                { "ETA", "e t a" },
                { "V1", "vee one" }, { "109", "one oh nine" }, { "110", "one ten" }, { "190", "one ninety" },
                { "A-20", "a twenty" }, { "Ju-88", "ju eighty eight" }, { "P-47", "pee forty seven" }, { "P-38", "pee thirty eight" },
                { "P-51", "pee fifty one" }, { "Y-29", "why twenty nine" }, { "Y-55", "why fifty five" }, { "Y-46", "why forty six" },
                { "Y-70", "why seventy" }, { "Y-10", "why ten" }, { "Y-32", "why thirty two" }, { "B-86", "bee eighty six" },
                { "B-58", "bee fifty eight" }, { "B-90", "bee ninety" }, { "B-70", "bee seventy" }, { "B-60", "bee sixty" },
                { "B-78", "bee seventy eight" }, { "B-77", "bee seventy seven" }, { "A-89", "a eighty nine" }, { "B-89", "bee eighty nine" },
                { "A-92", "a ninety two" }, { "1st", "first" }, { "2nd", "second" }, { "3rd", "third" }, { "4th", "fourth" },
                { "5th", "fifth" }, { "9th SS", "ninth s s" }, { "13th", "thirteenth" }, { "21st", "twenty first" }, { "51st", "fifty first" }
            };

        /// <summary>
        /// Lowercase place names, some preceded by a code from Abbreviations. A place can appear
        /// more than once under different spellings or with and without its code, as with "B-78"
        /// and "B-78 eindhoven". Each entry in the list is its own separate choice.
        /// </summary>
        public static readonly List<string> Landmarks = new List<string>
            {
                "aachen", "abinskaya", "amsterdam schiphol", "anapa", "antwerp", "antwerpen", "arnhem", "asbach", "asch", "attendorn",
                "bagerovo", "B-86 helmond", "B-58 melsbroek", "B-90", "B-70 deurne", "B-78", "B-78 eindhoven", "B-77 gilze rijen",
                "B-60 grimbergen", "bocholt", "boenninghardt", "bonn", "bonn hangelar", "borken", "breda", "bree", "breitscheid",
                "cologne", "de rips", "diest", "dortmund", "duisburg", "dusseldorf", "A-89 le culot", "A-92 saint trond", "eindhoven", "emmerich",
                "essen", "ettinghausen", "eudenbach", "florenne", "geel", "geldern", "gelendzhik", "gennep", "gent", "gilze", "gladbach", "gorinchem", "gouda",
                "grimbergen", "hachenburg", "hagen", "hardji bie", "heesh", "helmond", "hertogenbosch", "hilversum", "houffalize", "julich",
                "kelz", "kirchhellen", "kirtoff", "kleve", "koblenz", "koeln ostheim", "koln", "krasno", "krefeld", "krymskaya",
                "le culot", "liege", "limburg", "loenhout", "maastricht", "marburg", "mayen", "melsbroek", "monschau", "nijmegen",
                "odendorf", "ol hovka", "ophoven", "petty brogel", "remagen", "rotterdam", "saint trond", "saint truiden", "seraing", "soesterberg",
                "south beveland", "stormede", "strassfeld", "taman", "tienen", "tilburg", "tongeren", "turnhout", "tuzla", "twente",
                "ulmen", "utrecht", "veghel", "venlo", "venray", "verviers", "volkel", "walcharen island", "weeze", "werl",
                "wiesbaden", "woensdrecht", "zamorsk", "zaporo"
            };

        /// <summary>
        /// Objective phrases in the same style as Landmarks: lowercase, with codes and ordinals
        /// left in written form, and with several entries repeated from Landmarks.
        /// </summary>
        public static readonly List<string> Objectives = new List<string>
            {
                "airborne regiment", "allied bridgehead", "allied flotilla", "allied logistics", "artillery", "asbach airlift",
                "avgas", "avgas storage", "B-89 fighter base", "B-86 helmond", "B-58 melsbroek", "B-90", "B-70 deurne", "B-78", "B-78 eindhoven",
                "B-77 gilze rijen", "B-60 grimbergen", "bivouac troop camp", "bochum industry", "bochum tank push", "bomber airfield", "bonn airlift",
                "borken industry", "breitscheid fighter base", "breskens pocket", "chill", "kampfgruppe chill", "coastal reconnaissance",
                "cologne marshalling yard", "de rips airfield", "deelen airfield", "defences", "destroyer base", "doetinchem defences",
                "dortmund bomber base", "eastern flotilla", "eighth armored division", "ninth army infantry", "jet base", "jet fighter base",
                "engineer corps", "engineers", "estuary reconnaissance", "evac convoy", "evacuation convoy north", "evacuation convoy south",
                "factory", "5th infantry division", "51st highland infantry division", "1st polish armored division",
                "fortified troops", "4th canadian armored division", "geldern defences", "german artillery", "german fortified troops",
                "gladbach defences", "ground reconnaissance", "hachenburg tank push", "hertogenbosch defences", "industrial plant", "infantry encampment",
                "jet fuel depot", "julich defences", "kleve defences", "ludendorff bridge", "marshalling yard", "mechanized infantry",
                "munitions", "munitions depot", "munitions depots", "munitions storage", "9th SS panzer division", "9th SS panzers",
                "oil refinery", "panzer division", "panzer lehr", "panzers", "port of antwerp", "radar station", "rally point",
                "river reconnaissance", "salvage yard", "second canadian armored division", "second canadian infantry division", "seventy third anti tank artillery",
                "supply barges", "supply train", "synthetic oil factory", "tanks", "3rd armored division", "3rd canadian infantry division",
                "13th armored division", "tirpitz battleship destroyer", "turnhout defences", "21st army tank brigade",
                "twin bridges", "V1 launch site lommel", "vehicle depot", "walcharen island", "western flotilla", "Y-55 venlo", "Y-54", "Y-46", "Y-70", "Y-10 le culot", "Y-32", "Y-29", "Y-29 asch",
                "zijderveld defences"
            };

        /// <summary>
        /// Names by which an airfield is addressed, paired with the phrases in AirfieldCalls.
        /// </summary>
        public static readonly List<string> AirfieldCallsigns = new List<string> { "airfield", "tower" };

        public static readonly List<string> AirfieldCalls = new List<string>
            {
                "ready to taxi", "permission to taxi", "request permission to taxi", "request taxi to runway",
                "inbound", "inbound for landing", "request landing", "request landing clearance",
                "ready to take off", "request take off", "emergency landing"
            };

        /// <summary>
        /// Airfields by their first name, which is also the first entry of each list; the rest are
        /// the other names under which Landmarks writes the same airfield. RecordingControl finds a
        /// key in the sentence and offers the list to swap the name.
        /// </summary>
        public static readonly Dictionary<string, List<string>> Airfields = new Dictionary<string, List<string>>
            {
                { "eindhoven", new List<string> { "eindhoven", "B-78 eindhoven", "B-78" } },
                { "helmond", new List<string> { "helmond", "B-86 helmond" } },
                { "melsbroek", new List<string> { "melsbroek", "B-58 melsbroek" } },
                { "grimbergen", new List<string> { "grimbergen", "B-60 grimbergen" } },
                { "deurne", new List<string> { "deurne", "B-70 deurne" } },
                { "gilze", new List<string> { "gilze", "B-77 gilze rijen" } },
                { "le culot", new List<string> { "le culot", "A-89 le culot" } },
                { "saint trond", new List<string> { "saint trond", "A-92 saint trond", "saint truiden" } },
                { "bonn", new List<string> { "bonn", "bonn hangelar" } },
                { "anapa", new List<string> { "anapa" } },
                { "krymskaya", new List<string> { "krymskaya" } },
                { "gelendzhik", new List<string> { "gelendzhik" } }
            };

        /// <summary>
        /// Names by which high command is addressed.
        /// </summary>
        public static readonly List<string> HighCommandCallsigns = new List<string> { "kenway", "longbow", "command", "control" };

        /// <summary>
        /// Each of these lists groups alternative wordings of one kind of call.
        /// </summary>
        public static readonly List<string> RadioCheckCalls =
            new List<string> { "radio check", "mike check", "comms check" };

        public static readonly List<string> RequestMissionCalls =
            new List<string> { "request mission", "request orders", "need assignment", "request patrol route" };

        public static readonly List<string> HeadingHomeCalls =
            new List<string> { "request heading home", "need vector to base", "request bearing to airfield", "need direction to airfield" };
        /// <summary>
        /// Built from the two lists above, in that order, giving eight phrases. Static fields are
        /// initialized in textual order, so moving this line above either source list would pass
        /// null to Combine, and AddRange would then throw on first use of the class.
        /// </summary>
        public static readonly List<string> FighterMissionCalls = Combine(RequestMissionCalls, HeadingHomeCalls);

        /// <summary>
        /// Copies both lists into a new list, so later changes to either source list do not reach
        /// the result.
        /// </summary>
        private static List<string> Combine(List<string> l1, List<string> l2)
        {
            var result = new List<string>();
            result.AddRange(l1);
            result.AddRange(l2);
            return result;
        }
    }
}
