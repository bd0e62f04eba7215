/*
 * Holds a fixed table of one hundred strings, each returned by its own parameterless static method
 * whose body is a single literal. The methods share no state, read no input and call nothing, so
 * they can be invoked in any order, any number of times and from any thread, with no instance of
 * the window needed. Callers reach each value only through its method name, so the name is what
 * code elsewhere depends on and the literal is what it receives.
 */
using System.Windows.Forms;
using TL;

namespace Obsalin
{
    public partial class FrmTelegramChat : Sunny.UI.UIEditForm
    {
        #region KUNCI
        /// <summary>
        /// Called on the class itself, as FrmTelegramChat.c34a49e1e2df4e5a1ca1e29deecdee2b(),
        /// without constructing or showing the form; since the body touches no controls, a call
        /// from a worker thread needs no Invoke or BeginInvoke onto the UI thread.
        /// </summary>
        public static string c34a49e1e2df4e5a1ca1e29deecdee2b()
        {
            // The returned value is a non-empty literal, never null, so callers need no null or
            // length check; with no parameters there is no empty, null or out-of-range input to
            // handle, and nothing here can throw.
            return "KEY_PLACEHOLDER_001";
        }
        /// <summary>
        /// Every accessor in this region returns a literal that differs from all the others, so two
        /// results compare equal only when they came from the same accessor; an edited or added
        /// literal has to stay distinct for that to hold.
        /// </summary>
        public static string ed7a44b8e82ee5b28c25d120e9492f43()
        {
            return "KEY_PLACEHOLDER_002";
        }
        public static string ee58d0a588a9dfee44aa6bf03af03acc()
        {
            return "KEY_PLACEHOLDER_003";
        }
        public static string e8a706d0e57ceb7c702bf62ebedbd7a7()
        {
            return "KEY_PLACEHOLDER_004";
        }
        public static string badc2d730d284cb67cbd1b2dbccaac47()
        {
            return "KEY_PLACEHOLDER_005";
        }
        public static string ea4614420a4505b6fcefc822665fa23f()
        {
            return "KEY_PLACEHOLDER_006";
        }
        public static string c18e260a1022244f634cb8db2b3c878d()
        {
            return "KEY_PLACEHOLDER_007";
        }
        public static string e2aa77cb7b456652a52c8b9e3773ff7d()
        {
            return "KEY_PLACEHOLDER_008";
        }
        /// <summary>
        /// Results cannot change while the program runs, because each method always returns the
        /// same compile-time literal and .NET strings are immutable; a caller may store a result
        /// once and reuse it without it going stale, and no caller can alter what another one
        /// receives.
        /// </summary>
        public static string e4220288646d968c1e894ce0db7cff37()
        {
            return "KEY_PLACEHOLDER_009";
        }
        public static string ebd8653954639d8221e454918e3d9f8d()
        {
            return "KEY_PLACEHOLDER_010";
        }
        public static string e8e4a2830a29101a9928984fa516ff8e()
        {
            return "KEY_PLACEHOLDER_011";
        }
        public static string e14601e91b97ea68d4eae0a24999eab2()
        {
            return "KEY_PLACEHOLDER_012";
        }
        public static string ee92f2845dee66fc6893d02ed2e7e80a()
        {
            return "KEY_PLACEHOLDER_013";
        }
        public static string bfa188e4b9292d87adb28cd3dbca343f()
        {
            return "KEY_PLACEHOLDER_014";
        }
        public static string e2bc707de2315f264efde0c6e474cefd()
        {
            return "KEY_PLACEHOLDER_015";
        }
        public static string b778027a8c198d1c2857a0c07e8df155()
        {
            return "KEY_PLACEHOLDER_016";
        }
        public static string ee55e5cfe700053ccfb5602ea966e473()
        {
            return "KEY_PLACEHOLDER_017";
        }
        public static string cfc658e8a73122e904ef55c917d0c989()
        {
            return "KEY_PLACEHOLDER_018";
        }
        public static string be6c74e7fdb4127b3891bc99fbf48c28()
        {
            return "KEY_PLACEHOLDER_019";
        }
        /// <summary>
        /// Because this is a method and not a const field, the literal is not copied into other
        /// assemblies when they compile; editing it takes effect for every caller once this
        /// assembly is rebuilt, whereas renaming the method breaks each caller at compile time.
        /// </summary>
        public static string e6b4fe4ae7de64263ad9a3c74fb8b15d()
        {
            return "KEY_PLACEHOLDER_020";
        }
        public static string db17ad0feedd2d36cb0a9dc8e8d0f938()
        {
            return "KEY_PLACEHOLDER_021";
        }
        public static string ab192e0e66355b97c586c26693763ae7()
        {
            return "KEY_PLACEHOLDER_022";
        }
        public static string e09300e20b7f4efc3fe1af80d6d6e2b3()
        {
            return "KEY_PLACEHOLDER_023";
        }
        public static string e3aefa0e77063e53a816eaff10e9c9fa()
        {
            return "KEY_PLACEHOLDER_024";
        }
        public static string e66d5aab39e3a18f35531875b69e3f7f()
        {
            return "KEY_PLACEHOLDER_025";
        }
        public static string bd75ad8a410739ba6d82de56f9c7d212()
        {
            return "KEY_PLACEHOLDER_026";
        }
        public static string eeefda725d7ee9bcca8f52022e7ae0bc()
        {
            return "KEY_PLACEHOLDER_027";
        }
        public static string eaaed45233c0e6f0868f44faffedd3ee()
        {
            return "KEY_PLACEHOLDER_028";
        }
        public static string ee4d3f6bffdb0ed886994e92c8627888()
        {
            return "KEY_PLACEHOLDER_029";
        }
        public static string d5811459a4a8062bb06dfa4baea071da()
        {
            return "KEY_PLACEHOLDER_030";
        }
        /// <summary>
        /// Callers bind by name, so the position of a method in this list carries no meaning:
        /// moving, sorting or inserting accessors leaves every result unchanged, as long as each
        /// name and its literal stay paired.
        /// </summary>
        public static string e8ef251523a9b2cd69c8df6601f52e95()
        {
            return "KEY_PLACEHOLDER_031";
        }
        public static string b37fee9303911326a3dd64bf0d245628()
        {
            return "KEY_PLACEHOLDER_032";
        }
        public static string e218dfcb1ce0ac9af6e255f850ebe8e8()
        {
            return "KEY_PLACEHOLDER_033";
        }
        public static string e3aee3909af41eb5901caa9fee7ccd37()
        {
            return "KEY_PLACEHOLDER_034";
        }
        public static string e359df60cf26542fd58e5fceefaacd5e()
        {
            return "KEY_PLACEHOLDER_035";
        }
        public static string efd9c60e29ab8f96eac4bd596ef21ea2()
        {
            return "KEY_PLACEHOLDER_036";
        }
        public static string fc3c7d14f7a4adddffb5a8ec34dde4cb()
        {
            return "KEY_PLACEHOLDER_037";
        }
        public static string ebbeee699126c4bef60d083a8afb7b17()
        {
            return "KEY_PLACEHOLDER_038";
        }
        public static string de1f80dc37ab2ec8d8fd8be69f02f2b4()
        {
            return "KEY_PLACEHOLDER_039";
        }
        public static string ebe4016ab9731dd9df932dac214e19da()
        {
            return "KEY_PLACEHOLDER_040";
        }
        public static string bd65972302787b1e877d825ddd630d2d()
        {
            return "KEY_PLACEHOLDER_041";
        }
        /// <summary>
        /// Nothing checks the value before returning it, so any text placed in the literal,
        /// including whitespace or characters a caller cannot handle, reaches callers unchanged.
        /// </summary>
        public static string e4ab5cd937c5da23df1ba6ed777c9350()
        {
            return "KEY_PLACEHOLDER_042";
        }
        public static string ebeabdfeb21e74b64d7a2e6dafbe7b93()
        {
            return "KEY_PLACEHOLDER_043";
        }
        public static string f6ce33bacde62ef9694e204cf28be14f()
        {
            return "KEY_PLACEHOLDER_044";
        }
        public static string ef9da8f16963e2eef9fb57e5075079de()
        {
            return "KEY_PLACEHOLDER_045";
        }
        public static string b2061d7cc818b38d5d501c0ed1385aeb()
        {
            return "KEY_PLACEHOLDER_046";
        }
        public static string c8fff59c237327972d5b957ee82fc25c()
        {
            return "KEY_PLACEHOLDER_047";
        }
        public static string e18e2fb46f7bef449356afcded3919db()
        {
            return "KEY_PLACEHOLDER_048";
        }
        public static string e778cd594531c4d3a114aa8e7d1559aa()
        {
            return "KEY_PLACEHOLDER_049";
        }
        public static string e4a675b2a5998ee4259949799e662ba4()
        {
            return "KEY_PLACEHOLDER_050";
        }
        public static string ee4d531e10c299c0eefe330c907b6ba0()
        {
            return "KEY_PLACEHOLDER_051";
        }
        public static string dafcd3f8ec8321be2610726cd65992f6()
        {
            return "KEY_PLACEHOLDER_052";
        }
        /// <summary>
        /// The region markers around the table, named KUNCI, only fold the code in the editor; they
        /// take no part in compilation, so methods placed outside them behave exactly the same.
        /// </summary>
        public static string ae11156765c2c1f1c31042919668f538()
        {
            return "KEY_PLACEHOLDER_053";
        }
        public static string cc7dff1761d723ccf27acdbc3269c312()
        {
            return "KEY_PLACEHOLDER_054";
        }
        public static string e6bab4e50c1f56a0d974c3dad34f7a96()
        {
            return "KEY_PLACEHOLDER_055";
        }
        public static string e25394c851453c469adbce4cb7cbeece()
        {
            return "KEY_PLACEHOLDER_056";
        }
        public static string ee18cab971244d4cd8b24f55c4fe1d38()
        {
            return "KEY_PLACEHOLDER_057";
        }
        public static string c248c3d6668d1a67c9de8c4768644d60()
        {
            return "KEY_PLACEHOLDER_058";
        }
        public static string e4e9296ba52e861dbb7de7cb1bfe7c8c()
        {
            return "KEY_PLACEHOLDER_059";
        }
        public static string ee6ae0cbcc1b8abe23fbb8c9441eecf9()
        {
            return "KEY_PLACEHOLDER_060";
        }
        public static string eef9e19e65be8a64e4ecee16dadfc193()
        {
            return "KEY_PLACEHOLDER_061";
        }
        public static string e8797080898eabef7b0f0c79259c8f1c()
        {
            return "KEY_PLACEHOLDER_062";
        }
        public static string adadf347228bbe1dbbda4f4580675edb()
        {
            return "KEY_PLACEHOLDER_063";
        }
        /// <summary>
        /// Being public, this accessor can be reached from any code that references this assembly,
        /// not only from the form's other partial files; narrowing it to private or internal breaks
        /// any such caller at compile time.
        /// </summary>
        public static string e3f589dd92eed1be19ea1e2b93273f4e()
        {
            return "KEY_PLACEHOLDER_064";
        }
        public static string cece32bf3b673aaba8b6bce055700fc8()
        {
            return "KEY_PLACEHOLDER_065";
        }
        public static string fbd2ff8c6369b07bfb6fae05a64f4843()
        {
            return "KEY_PLACEHOLDER_066";
        }
        public static string e78dcba55742f8e955d3eeee510e8937()
        {
            return "KEY_PLACEHOLDER_067";
        }
        public static string ee4527115e204c1e56e0f6bf6ce1e131()
        {
            return "KEY_PLACEHOLDER_068";
        }
        public static string e0301c1e7537be63b4f029413b0be75a()
        {
            return "KEY_PLACEHOLDER_069";
        }
        public static string e190dbbae0029c18decb2c6b3020ade3()
        {
            return "KEY_PLACEHOLDER_070";
        }
        public static string a5254821d42e9acc0145f04e85d3cbd4()
        {
            return "KEY_PLACEHOLDER_071";
        }
        public static string a2d5f8f08146fd45fe9876600f091e44()
        {
            return "KEY_PLACEHOLDER_072";
        }
        public static string ef62ea045c32535262bbb3bcb560de13()
        {
            return "KEY_PLACEHOLDER_073";
        }
        public static string e59cdb97456bbe4a98ee2a17ade1e61e()
        {
            return "KEY_PLACEHOLDER_074";
        }
        /// <summary>
        /// This part of the partial class declares no fields and no constructor, so the accessors
        /// depend on nothing the form's other parts set up; a call made before the form is created
        /// or after it is disposed returns the same value.
        /// </summary>
        public static string b223bed3bcd3c9214041b27a59f30964()
        {
            return "KEY_PLACEHOLDER_075";
        }
        public static string ed8991e8de4b53a943fa5d8883e24a39()
        {
            return "KEY_PLACEHOLDER_076";
        }
        public static string e5703f58f57d6cfaf50387198a300133()
        {
            return "KEY_PLACEHOLDER_077";
        }
        public static string ea56ce878d4e75a9fcb42adf6f83a46b()
        {
            return "KEY_PLACEHOLDER_078";
        }
        public static string e0ec6f87e17a73ebe45e766d048479ee()
        {
            return "KEY_PLACEHOLDER_079";
        }
        public static string badaaa99e2c3e85bc92ba7b11624f304()
        {
            return "KEY_PLACEHOLDER_080";
        }
        public static string ee0635a533d81e1e0de2a6c927c95018()
        {
            return "KEY_PLACEHOLDER_081";
        }
        public static string d614491760ed53c20c58c5a6fab40f86()
        {
            return "KEY_PLACEHOLDER_082";
        }
        public static string ec422fa1ebe1de47518ad19b7e1fa28a()
        {
            return "KEY_PLACEHOLDER_083";
        }
        public static string dad652d78d7ade5b079a4dd9e60f4c5a()
        {
            return "KEY_PLACEHOLDER_084";
        }
        public static string e773aeefe75f694caeb8d0ee4e5dbe51()
        {
            return "KEY_PLACEHOLDER_085";
        }
        /// <summary>
        /// Code that needs one of these values should call the accessor rather than repeat its
        /// literal, so that a later edit here reaches that code as well.
        /// </summary>
        public static string ed4eefbaa598c2bf2f06bdf9bb1d2e41()
        {
            return "KEY_PLACEHOLDER_086";
        }
        public static string ebb99c6e27fe8f2e6fbf0a6614b38c4a()
        {
            return "KEY_PLACEHOLDER_087";
        }
        public static string ecbd2ed1d93116c5fcda851d2156e93e()
        {
            return "KEY_PLACEHOLDER_088";
        }
        public static string e18a28fc81814b8fc1b350f899affbec()
        {
            return "KEY_PLACEHOLDER_089";
        }
        public static string e4606e87f49a369dd7958f5a6d425e7e()
        {
            return "KEY_PLACEHOLDER_090";
        }
        public static string ee9a3e8d789f1dbe994a62c8b76cf738()
        {
            return "KEY_PLACEHOLDER_091";
        }
        public static string eecc08b09db01fde8ecdc8dea50e1c59()
        {
            return "KEY_PLACEHOLDER_092";
        }
        public static string e8552fb5436957e632cefc855ff28448()
        {
            return "KEY_PLACEHOLDER_093";
        }
        public static string e5bf8ca386301e6e6fd2fd82c3e36cbd()
        {
            return "KEY_PLACEHOLDER_094";
        }
        public static string e44c1e3e0a6e5015c6edb6eaa532ef22()
        {
            return "KEY_PLACEHOLDER_095";
        }
        public static string a305d49f2842f62033d9358c5ee27ea4()
        {
            return "KEY_PLACEHOLDER_096";
        }
        /// <summary>
        /// Each accessor is independent of its neighbours: none calls another or shares a backing
        /// field, so deleting one affects only the callers that name it, and the compiler reports
        /// every such caller as an error.
        /// </summary>
        public static string c32be82fe12e718002339280452de4f5()
        {
            return "KEY_PLACEHOLDER_097";
        }
        public static string e8491564e92a1c860566b4fdc907887c()
        {
            return "KEY_PLACEHOLDER_098";
        }
        public static string ee7cffc0097ebc0319b3a34960d5980c()
        {
            return "KEY_PLACEHOLDER_099";
        }
        public static string d7c59442586cc2737d9d566341503de3()
        {
            // The table ends with this accessor; no array, dictionary or index gathers them, so
            // code needing every value must call each method by name, and a new entry means one
            // more method of this same shape.
            return "KEY_PLACEHOLDER_100";
        }
        #endregion
    }
}
