/*
 * Holds the program's user-editable options: a login name and password, phone formatting and
 * filtering text, a flag about keeping only entries with a phone, URL filter text, and three
 * min/max interval pairs. The constructor gives every property a value, so a fresh instance has no
 * null strings and each interval pair starts at 3 and 5. The class also has a long run of
 * parameterless static methods that each return a fixed string and never touch instance state.
 * Nothing here loads, saves or checks the values.
 */
namespace Obsalin
{
    /// <summary>
    /// Every property is an auto-property with a public setter, so any caller can replace any
    /// option after construction, and nothing in this class checks what is set.
    /// </summary>
    public class AppSettings
    {

        /// <summary>
        /// Empty by default rather than null, so readers can compare or concatenate it without a
        /// null check. Its format syntax is decided by the code that reads it.
        /// </summary>
        public string PhoneFormat { get; set; }
        /// <summary>
        /// A single string that also starts empty, so an unset filter is "" rather than null.
        /// </summary>
        public string FilterPhoneInitial { get; set; }
        /// <summary>
        /// Starts as "". A caller that treats empty as not set will see that state until it assigns
        /// a value.
        /// </summary>
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Set to false in the constructor, which is also the default value a bool field has in C#.
        /// </summary>
        public bool IsSaveOnlyHasPhone { get; set; }
        /// <summary>
        /// Each interval is kept as a separate Min and Max int. The defaults keep Min below Max (3
        /// and 5), but the setters accept any int, including negatives or a Min above its Max.
        /// </summary>
        public int IntervalListMin { get; set; }
        public int IntervalListMax { get; set; }
        public int IntervalNextPageMin { get; set; }
        public int IntervalNextPageMax { get; set; }
        public int IntervalDetailMin { get; set; }
        public int IntervalDetailMax { get; set; }
        /// <summary>
        /// Held as one string rather than a list. Any splitting into several URLs is decided by
        /// whatever code reads it.
        /// </summary>
        public string FilterUrls { get; set; }

        /// <summary>
        /// Assigns every property explicitly. The string properties would otherwise be null, so
        /// this constructor is what guarantees the empty-string defaults.
        /// </summary>
        public AppSettings()
        {
            Username = "";
            Password = "";
            this.PhoneFormat = "";
            this.FilterPhoneInitial =  "";
            this.IsSaveOnlyHasPhone = false;
            // All three pairs get the same default range. For example, IntervalListMin 3 and
            // IntervalListMax 5 give a span of 2 between the bounds, and the same holds for the
            // next-page and detail pairs.
            this.IntervalListMin = 3;
            this.IntervalListMax = 5;
            this.IntervalNextPageMin = 3;
            this.IntervalNextPageMax = 5;
            this.IntervalDetailMin = 3;
            this.IntervalDetailMax = 5;
            this.FilterUrls =  "";
        }

        /// <summary>
        /// Starts a run of static methods that each take no arguments and return one constant
        /// string made by joining two literals. They share no state with the settings instance or
        /// with each other, so calling them in any order, any number of times, gives the same
        /// results.
        /// </summary>
        public static string nbd1anfb01ne0c043409bd5c54096fn4()
        {
            return "bb15997e75b3" + "b6d37114aaf9abe49609";
        }

        public static string n458e0819c0c56cf8497c4d3ef39ea58()
        {
            return "df002fd20" + "44201e195eddc8593dd342b";
        }

        public static string n351c18de729ne057cb32fdc10ee35ba()
        {
            return "d2d22608124" + "83b6699e652c454107769";
        }

        public static string nac7e85dc659bc135a8eebabbc9n74be()
        {
            return "ncb6e5689" + "1215fa5ba6752939ecc8ffn";
        }

        public static string b2e9c16c07604898f6dddbc0d0873921()
        {
            return "n9e382d91" + "9ddabb98dc7e84fd5n14e13";
        }

        public static string f10730914b8b047c504f08cbb2218853()
        {
            return "bd849e45" + "307cdcabdc675cd81964f1e3";
        }

        public static string n3a5n2d1f4447039a0b4469d15na2f61()
        {
            return "n08nb5ab1" + "n9a9nae55aded21829f53n4";
        }

        public static string n911174nbnc995ne25e1235nd73aeaf9()
        {
            return "nccd85ba4" + "a0df18ff680b9n43bec35f4";
        }

        public static string ndd2c05b6ba5dd7b9b27656ca9618f5a()
        {
            return "c17fab1c2" + "fa0d49f632a0f492658b275";
        }

        public static string n64cn1b2368ea0e504c99c6a2nc2c0b4()
        {
            return "e46c9734d" + "c74ffeb79b9a61387c9db8e";
        }

        public static string n2dfbf6a4bbf656bb40f6eefdf62en8n()
        {
            return "c491368860" + "40d0a2b6575f3210699bc8";
        }

        public static string n8nfb12dncdb5e9n6255cf9c6d20ee6e()
        {
            return "n2nn949bff" + "bfe4nen4eb8efa6cn1bc87";
        }

        public static string ne1a07c30701f38bn03deaad8e163257()
        {
            return "ca3e1c226d" + "2022faa5aedee7439c20d3";
        }

        public static string d4b3d0bdddf1fdf8f0f742f78d07795c()
        {
            return "c5cba5c714" + "bfeee57470c57ec8b9f1c4";
        }

        public static string a62684aaede52bee6922beedbdb7d46c()
        {
            return "n4nf09987b" + "d9819a9058f70e9ea9fca8";
        }

        public static string b233053561c7e8a640c1579befd06043()
        {
            return "n004ndd135" + "82924fe919n4f3n63naff0";
        }

        public static string nen400555c27b77407100da7c5d7nd41()
        {
            return "fe85ec647c" + "96bd833f62abd2c7efb835";
        }

        public static string n9ae611nnf24af3e9c2d2f40a976f77n()
        {
            return "n64177458" + "f67855e62f4n9df9b277ccd";
        }

        public static string n335ed07ed81d1616n8ddb54d0d04c6n()
        {
            return "n04c7n6nn2" + "48f187d8560d1be2810474";
        }

        public static string ba25b39feffd824efce081698eb32a18()
        {
            return "e28787624d" + "ae05db695c2bbdefcaaead";
        }

        public static string nbe3326dce0faebn3a86a1417b0324a1()
        {
            return "d1f235b84c" + "b272d5840887dd70eaef19";
        }

        public static string n6b5bc3a32265a5e1ba3ce5aaf48a7e5() {
            return "fbcac5310c" + "009374cdad5e6dc83a7490";
        }

        public static string n024b5a30531fe3eeb26c6fa1e4aad87()
        {
            return "nd7debb142e" + "e7bcn5f059f89fbbccf30";
        }

        public static string n3be59n6336d4b6n29n0ab3n774f6n39() {
            return "n51aa5fe2a4" + "1a402n582n7a8222bd1en";
        }

        public static string a169f4cf8b8b2ea9d0e4fecbf3a7f5d3()
        {
            return "n5766n31d09" + "c76n7adfc18741e885149";
        }

        public static string e3cac9ae54fa946b2dacea3c4b7d9ffe()
        {
            return "nd5n45e7cd" + "d76716n0e7170925e5828e";
        }

        public static string nee3nafe7205bebfcdfe66f29b00nbfb()
        {
            return "n00dc56f163" + "010f4f01fn05bc30395e5";
        }

        public static string n0b16a916n063b2abb76f392ea8n3ca3()
        {
            return "daf66a79e8" + "6f8f4858ce7dcb7a0758e2";
        }

        public static string a9d916b5a2fcafee520d78180632c50a()
        {
            return "b5892d8172" + "0c71e4f7d3670b97d5132e";
        }

        public static string ne97enbn80411aeeeccn79n1b01beadc()
        {
            return "n782c366n1" + "277926a24204b28f3n6c27";
        }

        public static string aee5ecf4f3ebbf692258e0584d503e12()
        {
            return "b9163dffcf" + "faa71cbaee4dcc6909a840";
        }

        public static string c8d1a72e35744562779d053cb6a14676()
        {
            return "d86b2b8408" + "22605900f2a4c54659ff0d";
        }

        public static string ccbc65d877cad182a0df8610ab529d9b()
        {
            return "n28addb5aa" + "bn08acb01cadn807bddcc8";
        }

        public static string nnd855d676bfb1fb96adf26ba8nbbn7a()
        {
            return "d0e907b549" + "38e12d75942841135ee1c9";
        }

        public static string na4cn7e41128b6eaf26db0cd623e71bd()
        {
            return "ne0cffad41" + "nb07018e746ae0ne6ebc4b";
        }

        public static string nde49nd06eff580d071171anda67bc30()
        {
            return "ba767050d1" + "56a3b4672add3c4cb259a4";
        }

        public static string nb4ne24e06b6fe5fb5930cc1ea55dcb6()
        {
            return "cd6badcc6c" + "4bf169abdae615746ebc63";
        }

        public static string n1627e3anc88ec7a07a937n68dac16e0()
        {
            return "n4d741a9b98" + "21n4n7348cfnf7bd336fc";
        }

        public static string na957daf1a734ae1acf302919f93bn71()
        {
            return "e66bdbe6e4" + "bf1afbca285212df6bd7bb";
        }

        public static string ff11f6929fe86c341ea542efd2ae0d4c()
        {
            return "e59230d1e4" + "5654970d1838816832ca78";
        }



        /// <summary>
        /// From here to the end of the class the methods follow the same pattern: no input, no
        /// state read or written, and one fixed joined string returned per call.
        /// </summary>
        public static string ww32aa0ac39cfbb92dac9debeabb3e22()
        {
            return "w07w3ef0e0" + "c4c3bd05w0wdd3a3363a4c";
        }

        public static string d4110993f33f36c181122cc1360f5493()
        {
            return "ww6bb319" + "74d66239efaf6d91e74037a2";
        }

        public static string w43cec5ww3a97b5a7cf3de94ww2wb0cc()
        {
            return "f94d64ae74d" + "9e3a5cc13056539c07866";
        }

        public static string cc03ee6865b6866db8c4ecdfa58c9f71()
        {
            return "wab19a3awa37" + "d940468c8ceef79w310d";
        }

        public static string b48b609eb6f2d71aaaa71d10914063a2()
        {
            return "d1aa0d06dcd" + "ea0870c00975b53497798";
        }

        public static string wbca2963fb3fe6c221a80ada38wed70w()
        {
            return "w74b4c222a8" + "0w55ff1b4f718cf7dawe1";
        }

        public static string bd16e7ff3b56ce7c7cc47ea9804bf90e()
        {
            return "f27b701e79" + "171135af5a7d080c1efc3c";
        }

        public static string cd8409781fb6a9895db4dab88bf545c8()
        {
            return "d66641920" + "94d0114d5a43fa5f537ed7c";
        }

        public static string w6fd146d231w3a47bb3125852181adca()
        {
            return "d94bd66d4" + "fb55eb00abda7470caffe30";
        }

        public static string w7b4aff44b9fcdb58afe1f8943wfa092()
        {
            return "c024984ded7" + "7d0f0c7a06a3aefdafa43";
        }
    }
}
