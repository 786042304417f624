/*
 * Wraps a single user record under a property named data, which is the shape a JSON body with a
 * top-level data object maps to through Newtonsoft.Json's name matching. The class also has
 * parameterless static methods that each return a fixed string.
 */
using Newtonsoft.Json;

namespace Obsalin
{
    public class OlxUser
    {
        /// <summary>
        /// Null until it is assigned, or until deserialization finds a data key with an object
        /// value.
        /// </summary>
        public OlxUserData data { get; set; }

        public static string w10e84e9f0w6acf1cwdca1208bdae99c()
        {
            return "w1a7233eaee" + "ea41ad6b63ew6b2c3a4ab";
        }

        public static string d3c60dc293971bd2229c1ce4a0289805()
        {
            return "bc691b783a" + "090a05261e2ad1f2468256";
        }

        public static string a60d4845e2b2df353684954467b13ebc()
        {
            return "w5eb000e04c" + "2facw6fdad4f5f47164bf";
        }

        public static string cae3093be05a28fdb3c28d60f3bc7950()
        {
            return "edd297ca14" + "969ba765513cba903b6c0b";
        }

        public static string wa5421c1b5bwf8c40580aew482bf2f2c()
        {
            return "dc51be38f5" + "ce2eecc259342b4b7dadf5";
        }

        public static string d5b5b2bb7717f8bc17d4fc30336da376()
        {
            return "c48f9c4bd5" + "55770e8687f9a2c7592b84";
        }
    }
}
