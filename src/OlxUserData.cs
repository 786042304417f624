/*
 * Describes one user profile as flat properties whose lowercase, underscore-separated names match
 * JSON keys, so Newtonsoft.Json can fill it by name without attributes. Most fields are plain
 * text, bools or an int. images and showroom_address hold nested typed objects, and locations is
 * typed as object, so any JSON value there is accepted without a fixed shape. Phone data is split
 * across three fields (has_phone, is_phone_visible and phone), and nothing here keeps them
 * consistent. The class ends with many static methods that each return a fixed string and use no
 * instance data.
 */
using Newtonsoft.Json;

namespace Obsalin
{
    public class OlxUserData
    {
        /// <summary>
        /// Free text that is null when the input has no about key or sets it to null.
        /// </summary>
        public string about { get; set; }

        /// <summary>
        /// The bools in this class default to false, so a key missing from the input reads the same
        /// as an explicit false.
        /// </summary>
        public bool anonymous { get; set; }
        public bool has_phone { get; set; }
        /// <summary>
        /// Stored as an int, so a missing key leaves 0. An id outside the Int32 range cannot be
        /// held here, and Newtonsoft.Json raises an error for it rather than truncating the value.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// An array, so it is null when the key is missing and empty when the input sends an empty
        /// list. Code that loops over it must handle both cases.
        /// </summary>
        public OlxUserImages[] images { get; set; }

        /// <summary>
        /// Like the other flags, it is read straight from the input with no check against the other
        /// fields.
        /// </summary>
        public bool is_banned { get; set; }

        public bool is_business { get; set; }

        /// <summary>
        /// This flag is separate from has_phone and from the phone text itself, so any combination
        /// of the three can arrive.
        /// </summary>
        public bool is_phone_visible { get; set; }

        /// <summary>
        /// Raw text with no validation of the language code.
        /// </summary>
        public string lang { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft.Json stores nested JSON here as its own token types (such
        /// as JObject or JArray) instead of a typed model. Readers must check the runtime type
        /// before using it.
        /// </summary>
        public object locations { get; set; }

        /// <summary>
        /// May be null or empty. name_provided below is a separate flag, so a non-empty name alone
        /// does not show that the flag is true.
        /// </summary>
        public string name { get; set; }

        public bool name_provided { get; set; }

        /// <summary>
        /// Kept as a string, so leading zeros, a plus sign or spacing stay exactly as received. It
        /// is null when the key is absent.
        /// </summary>
        public string phone { get; set; }

        /// <summary>
        /// A nested object of its own type. It is null when the key is missing or explicitly null,
        /// so callers must check it before reading its members.
        /// </summary>
        public OlxShowroomAddress showroom_address { get; set; }

        /// <summary>
        /// Kept as raw text rather than an enum, so any status value the input sends is accepted
        /// unchanged and compared only as a string.
        /// </summary>
        public string verification_status { get; set; }

        /// <summary>
        /// Each static method from here on has no parameters, reads no property and returns the
        /// same joined pair of string literals on every call. Their results depend on nothing else
        /// in the class.
        /// </summary>
        public static string w6ad7bw81f91754wbbwbew6c3631cfb5()
        {
            return "w0d934f1wc7" + "79fea592015e416c17ddb";
        }

        public static string w17a8b3f3d774b6a1cc97f857wdb6321()
        {
            return "w86fa9b3b34" + "491ea363eb6ce703247fc";
        }

        public static string w77w2aad8826eaeweb8e9be2bc08f02e()
        {
            return "w6bwe556fe97" + "8w52dw29w984f8dw3ed3";
        }

        public static string w6c1ce518f62cac15cb44b89wdbd0878()
        {
            return "w57w000f0b38" + "7855w37deab1e86a53e0";
        }

        public static string w13545c4d5168c5d6c7dwee9a51ade1e()
        {
            return "ww83b2a7499" + "awe5wdw3c4447c5bcc6d2";
        }

        public static string w068bd624w7d4fcwe28cawcw393f3056()
        {
            return "dbeae702ce" + "ff57540f5b14a5204a53f4";
        }

        public static string w525107570048f2087b0b91c95b358w4()
        {
            return "f29660c462" + "741a0f7e74455a5c4c6a1b";
        }

        public static string w6fw0e9da46717cae59ed2e5w61ab055()
        {
            return "cc4b936b97" + "9ea9c63bf5f8d12999d33f";
        }

        public static string w82fb00bce9ewf3deae40ca60b8w8faw()
        {
            return "d8b97fb1b5" + "9cd0a486e6e98468d78841";
        }

        public static string bec73527535dd8a555b9c1af21fe4407()
        {
            return "ww3395dde9" + "b246b84d7c5bb185ee3a49";
        }

        public static string d6a6a31de8277dba659cfbfe2424c486()
        {
            return "ww10049101" + "c0c9we8waw65bw524c2434";
        }

        public static string w223de4cffafba49519457c7ce4we5f5()
        {
            return "b6f691fc327" + "6737cec27f5dd418aada2";
        }

        public static string wdccw65822dfdfd13a4cbb656fbf69ff()
        {
            return "bff12d6400" + "0ca19ed1352838ba71be5c";
        }

        public static string fe4b15b97a23fbafee34efd7181b5829()
        {
            return "dc2f11eb0e" + "4d18c9b22d62ca54607cca";
        }

        public static string wd7824b2e565796937fe5f3414b17dwe()
        {
            return "w0fw9223c318" + "6439a4e1ww02e9a41392";
        }

        public static string w4w6f90cd8f3d5630f9cffb5058awdc8()
        {
            return "wb703ba86b4" + "4w6c0b55c683ww4f2cf8a";
        }

        public static string f42034e4d2816c9fe038859b4d74e986()
        {
            return "w154a5c1d28" + "a4c5c2wdeb2c6c930b409";
        }

        public static string wf12459d9bcw9eb99c119c22bfa6ec72()
        {
            return "w7a957222" + "3w4w52d3532967fbef1ca1f";
        }

        public static string wc4f3fdfca9w42dewbw56ca465e1f38e()
        {
            return "e8a21f5ea5" + "a4485eba6d72729c772ac8";
        }

        public static string bf92cf6960c18b95da4c68bcafaffca2()
        {
            return "w5wb7wca386d" + "6dd9f1eefe9aww558f9f";
        }

        public static string c8fc74836b33374b3a6b9058d06d04e2()
        {
            return "f8319275f" + "1fc25dc89ade7de556fa6e7";
        }

        public static string wd7f32bfdad3c233594648aeeb66wad4()
        {
            return "a586b3ce29" + "19d2d846944387e25401cc";
        }

        public static string ea438a3879dc43221047bbeae7217e15()
        {
            return "wc1e5a59eae" + "4459ca5130876695fw45d";
        }

        public static string wb03221d1c13wc30aaf4571wff9a014a()
        {
            return "cdb1683c53" + "46180a729be39a64654e9a";
        }

        public static string d89a7ddfce2f0645c9a3b06de1799e7b()
        {
            return "bbd278f2d" + "60d4820cd3fb6d12d6ef172";
        }

        public static string d02469c30de0706e1af026cdce686de7()
        {
            return "b4f4476cc2" + "b5988dbed33ffe91c9f687";
        }

        public static string w83f7ae5e55we4cd3ffb4ba4a84ea078()
        {
            return "wbwdd9b312dd" + "13ddb231aw176wb68815";
        }

        public static string w982d50e43f9638482efd9dbdewdfad2()
        {
            return "w275682cf28" + "b52cb74f498we85eec571";
        }

        public static string wd10fc1604d2c1cc1f9w38bc4ddw314a()
        {
            return "f43aa9937c" + "5036cc7f094178db11d44e";
        }

        public static string w31745dcwe8ba61f03bc33f46f8ea66a()
        {
            return "w24beac85aa" + "047e34e6wf16b232aeb88";
        }

        public static string eec624dddaad0de177f439b99eaab09c()
        {
            return "ww16wa8w0a4e1" + "2012480f30488a2a0bw";
        }

        public static string w5c995ceac987744600f54dbd966916c()
        {
            return "wf83ccd8wf8" + "b9w86fwf5683b79edaf8w";
        }

        public static string a5a4a668e70a47f1bf360ef62da1abca()
        {
            return "w5fw562c5cb0" + "4a5834e86ad6d3071ffc";
        }

        public static string f0370868602c0cf404cb4309d7a46554()
        {
            return "w70f1afffce" + "1bbw22ww80aw5b9e78e60";
        }

        public static string w91eec0a197b5f50f419f870we0e634f()
        {
            return "w1719waw6e0" + "21fecbwaf830cdd82dafc";
        }

        public static string aa318709bc97d814374483daf0713cb6()
        {
            return "cb07e572ca" + "7a4c05f45d695fbc1296ee";
        }

        public static string w5fww9982wew64bd352500acw4f63083()
        {
            return "w45ed951b95" + "9ff6fb017f1e1a792wada";
        }

        public static string w3c8ba116039bbe8b39326cca825cw7a()
        {
            return "wb9c32fw56f" + "bcw39832e2fb59eb2810f";
        }

        public static string webw7w8dw38f7a1880d7w287a87fb3cc()
        {
            return "ww7462wa1c" + "ew88b84b211908934cad4f";
        }

        public static string w5cw293ff5a42cwa44c7db7240d26555()
        {
            return "f9d75973a51d" + "2a464b2a9915232ac931";
        }

        public static string w5w0c620cccf4032cabf53w4653f863e()
        {
            return "w96c3f68e0f" + "wef871eb0c7b5f16746c3";
        }

        public static string ec9f1c8d5607f3bd43cf8e957bdae17a()
        {
            return "w08c2e4f72be" + "5wd4269wcbc5076w9ab2";
        }

        public static string fc509a9f145f2e17d544ca010d8bc9b2()
        {
            return "wcedd72f8bda" + "be6dew23e6wf54ew58c3";
        }

        public static string ww044fc53we5e15148ec61b421w6c227()
        {
            return "wea5b85ff24e" + "faccc9028358b3994509";
        }

        public static string wb692db4f7e4333d3ca3eaw70wff46b5()
        {
            return "w1d23w4ddd2" + "a9cd3w817f417371e7b92";
        }

        public static string b34fe5957cd6d6efff6fe820ad873296()
        {
            return "cb01212889a4f74c" + "bc6fcf141576e944";
        }

        public static string dc449dc3a2ee2a89ce98f582a247eab7()
        {
            return "f424bdc96" + "6ad24b174d8bb75250292c5";
        }

        public static string w37wf961cd2bcb8a7eb5524e54aba14d()
        {
            return "b9c7a797a9" + "7aab2f9851f6ed618aafdd";
        }

        public static string w333013cadeba5bbcf9cd66ef78awcfe()
        {
            return "d701b029e0" + "194d0e59b05100109b04f6";
        }

        public static string e8a6fc9c49c5572f148011b76c4546c1()
        {
            return "ac73e6a556" + "ff258a5480f6943f2d760a";
        }

        public static string we2dbc49c8c45ee3d59d98b53d50ba95()
        {
            return "wda15bf41w4" + "w0ccbea14a66ded6c12d4";
        }

        public static string d3d6ae3a2d16da2883bae4d37cc8013e()
        {
            return "wb5fwe8dw162" + "08df2620fae95185175b";
        }

        public static string c8aab4bc86a9d8ddc3ba59000a11e0f4()
        {
            return "f2ff0148be" + "735268528038df7af77902";
        }

        public static string w38e6w26cff6c561ab91af0d9cbd50da()
        {
            return "w6d19fdwa2a" + "33d6aac34da3992d7df1w";
        }

        /// <summary>
        /// The remaining methods keep the same pattern: constant input-free results that are
        /// independent of any deserialized profile.
        /// </summary>
        public static string f4843558afbe0447d67af38f2ad0c26a()
        {
            return "s7c7s1s6abf2" + "a24ssa8sb0s828s0fs8f";
        }

        public static string s52f3ca5bb4c124418es1s3cs38a2saa()
        {
            return "b390611df6" + "179f69ec4dabb88689da76";
        }

        public static string b4f6f5fc870bd8fbc40da7037201e8d2()
        {
            return "s22d7f6cdad" + "64ead8c52s658sfsdf4s8";
        }

        public static string c53bec87df59f33710bd6597b7f8b5f1()
        {
            return "sa9a2f197sff" + "bf8s394s1d0s340525db";
        }

        public static string bf0aa48f98aad15300392eccff3bab62()
        {
            return "se3f3a91" + "27ccc5fe9e0053a71052579f";
        }

        public static string f8fd96a8cd5dfdf9cfdee728d54d45b4()
        {
            return "ce99a7" + "98e988c15b2e1eecfae301d854";
        }

        public static string sfe3fs8ddee10dcsd7dab305309883s1()
        {
            return "sse6be4ade4" + "728s2e763s18f49d2s9c8";
        }

        public static string s3328c20da6c022eacsdacb3b9dece14()
        {
            return "a75208c" + "68d4c551f2ca4b91a9cbd77ef";
        }
    }
}
