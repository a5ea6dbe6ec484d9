/*
 * Holds a fixed catalogue of named color palettes and hands out the one whose name is currently
 * selected. Both constructors call MakeMap once, which fills a private dictionary that maps a
 * palette name to a list of PaletteColorVO entries, each built from that name and two hex color
 * strings. Callers then set PalettesName, through the constructor or later, and read Colors, which
 * looks the name up again on every read. A null, empty or unknown name gives a fresh empty list
 * rather than an exception. GetPalettesNames returns the available keys, so a caller can offer a
 * choice before selecting one.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PeldaNo.Utility.Color
{
    /// <summary>
    /// Each instance builds and owns its own map of 49 palettes, so palettes are not shared between
    /// instances: changing a list obtained from one helper leaves other helpers untouched. All the
    /// building happens during construction, and no public member adds or removes palette names
    /// afterwards, so the set of keys is the same for every instance.
    /// </summary>
    public class ColorPaletteHelper
    {
        /// <summary>
        /// Selects which palette Colors returns. It is read only when Colors is accessed, so it can
        /// be changed at any time and the next read follows the new value. Matching is exact and
        /// case-sensitive because the dictionary uses the default string comparer: "Blue Green"
        /// finds a palette, "blue green" and "Blue  Green" with two spaces do not. Spaces inside a
        /// name are part of the key.
        /// </summary>
        public string PalettesName { get; set; }

        /// <summary>
        /// Recomputed on every read from the current PalettesName; nothing is cached here. For a
        /// known name the returned list is the same object that is stored in the map, so adding,
        /// removing or reordering items through it changes what later reads return for this
        /// instance. For any other name a new empty list is created on each read, so changes made
        /// to that list are lost.
        /// </summary>
        public List<PaletteColorVO> Colors
        {
            get
            {
                // This guard has to come before ContainsKey, because Dictionary.ContainsKey throws
                // ArgumentNullException for a null key; without it a null name would throw instead
                // of giving an empty list. An empty string would not throw, but it matches no key
                // anyway, so both cases end in the same result.
                if (string.IsNullOrEmpty(PalettesName)) return new List<PaletteColorVO>();
                // Checking ContainsKey before indexing costs two lookups but avoids the
                // KeyNotFoundException that the indexer throws for a missing key. Example: with
                // PalettesName set to "Metro", the check passes and the six-entry list built for
                // Metro in MakeMap is returned as it is.
                if (PaletteMap.ContainsKey(PalettesName)) return PaletteMap[PalettesName];
                // Reached for names such as "Metro " with a trailing space or a misspelled
                // palette. Every defined palette has at least six entries, so a Count of zero here
                // means the name was not found; a caller that needs to report that can also check
                // the name against GetPalettesNames.
                return new List<PaletteColorVO>();
            }
        }

        /// <summary>
        /// Keys are palette names and values are the entry lists. The private setter means only
        /// this class can replace the dictionary. It stays null until MakeMap runs, and both
        /// constructors call MakeMap before returning, so the public members never see it null.
        /// </summary>
        private Dictionary<string, List<PaletteColorVO>> PaletteMap { get; set; }

        /// <summary>
        /// Leaves PalettesName null, so Colors returns an empty list until a name is assigned,
        /// while GetPalettesNames works at once.
        /// </summary>
        public ColorPaletteHelper()
        {
            MakeMap();
        }

        /// <summary>
        /// Accepts any string, including null or a name that is not in the map. Nothing is checked
        /// here; a name with no match shows up later only as an empty Colors list.
        /// </summary>
        public ColorPaletteHelper(string name)
        {
            // MakeMap never reads PalettesName, so setting the name before or after building the
            // map gives the same result.
            PalettesName = name;
            MakeMap();
        }

        /// <summary>
        /// Builds a new list from the dictionary keys on each call, so the caller may sort or edit
        /// it without touching the map. With the palettes built in MakeMap it holds 49 names.
        /// </summary>
        public List<string> GetPalettesNames()
        {
            // Insertion is not strictly alphabetical: "Blue Green", "Blue II" and "Blue Warm" are
            // added before "Blue", and "Green Yellow" before "Green". Dictionary also makes no
            // promise about enumeration order, so a caller that needs sorted names should sort the
            // result itself.
            return PaletteMap.Keys.ToList();
        }

        /// <summary>
        /// Builds every palette in one pass. For each one it creates a list, adds PaletteColorVO
        /// entries whose first argument is the same string used as the dictionary key, and
        /// registers the list with Add. Dictionary.Add throws ArgumentException for a key that is
        /// already present, so this method must run only once per map and every palette name must
        /// be unique; one repeated name makes every constructor throw. To add a palette, copy the
        /// block pattern with a new name variable, a new list and its own Add.
        /// </summary>
        private void MakeMap()
        {
            //Apex
            if (PaletteMap == null)
            {
                // The map is created only when it is absent. If it already existed, the blocks
                // below would add to it and collide with the keys already there, so this check
                // does not make a second call harmless.
                PaletteMap = new Dictionary<string, List<PaletteColorVO>>();
            }

            // Each palette gets its own list instance, even where its contents match another
            // palette's, so editing one palette's list through Colors never changes another.
            List<PaletteColorVO> v1 = new List<PaletteColorVO>();
            // Holding the name in a local and passing that same variable to every entry and to Add
            // keeps each entry's name and the lookup key identical; typing the literal separately
            // in each place could let them drift apart.
            string name1 = "Apex";
            // Each entry takes the palette name plus two hex strings in "#RRGGBB" form. A List
            // keeps insertion order, so Colors returns the entries in exactly the order they are
            // written here.
            v1.Add(new PaletteColorVO(name1, "#CEB966", "#A38D34"));
            v1.Add(new PaletteColorVO(name1, "#9CB084", "#6E8354"));
            v1.Add(new PaletteColorVO(name1, "#6BB1C9", "#3A849E"));
            v1.Add(new PaletteColorVO(name1, "#6585CF", "#3355A4"));
            v1.Add(new PaletteColorVO(name1, "#7E6BC9", "#4E3A9E"));
            v1.Add(new PaletteColorVO(name1, "#A379BB", "#75498F"));
            // After this Add the key "Apex" maps to six entries. Most palettes below also have
            // six; the ones with twelve are noted where they are built.
            PaletteMap.Add(name1, v1);

            //Aspect
            List<PaletteColorVO> v2 = new List<PaletteColorVO>();
            string name2 = "Aspect";
            // Six entries built the same way as Apex; only the hex strings differ between
            // palettes, so changing a palette's colors touches only its own lines.
            v2.Add(new PaletteColorVO(name2, "#F07F09", "#A85906"));
            v2.Add(new PaletteColorVO(name2, "#9F2936", "#6F1D26"));
            v2.Add(new PaletteColorVO(name2, "#1B587C", "#133E57"));
            v2.Add(new PaletteColorVO(name2, "#4E8542", "#375D2E"));
            v2.Add(new PaletteColorVO(name2, "#604878", "#433254"));
            v2.Add(new PaletteColorVO(name2, "#C19859", "#906C36"));
            PaletteMap.Add(name2, v2);


            //Black and White
            List<PaletteColorVO> v3 = new List<PaletteColorVO>();
            string name3 = "Black and White";
            // The key contains spaces and a lowercase "and"; Colors finds it only when
            // PalettesName is written exactly this way.
            v3.Add(new PaletteColorVO(name3, "#616161", "#444444"));
            v3.Add(new PaletteColorVO(name3, "#B3B3B3", "#7D7D7D"));
            v3.Add(new PaletteColorVO(name3, "#818181", "#5A5A5A"));
            v3.Add(new PaletteColorVO(name3, "#505050", "#383838"));
            v3.Add(new PaletteColorVO(name3, "#959595", "#686868"));
            v3.Add(new PaletteColorVO(name3, "#DADADA", "#999999"));
            PaletteMap.Add(name3, v3);


            // Blue Green
            List<PaletteColorVO> v4 = new List<PaletteColorVO>();
            string name4 = "Blue Green";
            // The last entry here has the same two hex strings as the second entry of "Blue II",
            // and the fifth has the same pair as the fifth entry of "Violet". They are still
            // separate objects in separate lists.
            v4.Add(new PaletteColorVO(name4, "#3494BA", "#22637C"));
            v4.Add(new PaletteColorVO(name4, "#58B6C0", "#3C7E84"));
            v4.Add(new PaletteColorVO(name4, "#75BDA7", "#508272"));
            v4.Add(new PaletteColorVO(name4, "#7A8C8E", "#465051"));
            v4.Add(new PaletteColorVO(name4, "#84ACB6", "#59747A"));
            v4.Add(new PaletteColorVO(name4, "#2683C6", "#1B5B89"));
            PaletteMap.Add(name4, v4);


            //"Blue II"
            List<PaletteColorVO> v5 = new List<PaletteColorVO>();
            string name5 = "Blue II";
            // Another of the names added ahead of "Blue". Keys are whole strings with no prefix
            // matching, so selecting "Blue" never returns this list.
            v5.Add(new PaletteColorVO(name5, "#1CADE4", "#1581A8"));
            v5.Add(new PaletteColorVO(name5, "#2683C6", "#1B5B89"));
            v5.Add(new PaletteColorVO(name5, "#27CED7", "#1D959C"));
            v5.Add(new PaletteColorVO(name5, "#42BA97", "#2C7C64"));
            v5.Add(new PaletteColorVO(name5, "#3E8853", "#234C2E"));
            v5.Add(new PaletteColorVO(name5, "#62A39F", "#3E6663"));
            PaletteMap.Add(name5, v5);


            // "Blue Warm"
            List<PaletteColorVO> v6 = new List<PaletteColorVO>();
            string name6 = "Blue Warm";
            // Last of the three longer "Blue ..." names; the plain "Blue" palette is registered
            // right after it.
            v6.Add(new PaletteColorVO(name6, "#4A66AC", "#314470"));
            v6.Add(new PaletteColorVO(name6, "#629DD1", "#456F93"));
            v6.Add(new PaletteColorVO(name6, "#297FD5", "#1E5B99"));
            v6.Add(new PaletteColorVO(name6, "#7F8FA9", "#4F5968"));
            v6.Add(new PaletteColorVO(name6, "#5AA2AE", "#3B6B72"));
            v6.Add(new PaletteColorVO(name6, "#9D90A0", "#5E5760"));
            PaletteMap.Add(name6, v6);



            //Blue
            List<PaletteColorVO> v7 = new List<PaletteColorVO>();
            string name7 = "Blue";
            // The first hex strings of the second, third and sixth entries also appear in "Flow",
            // but every second string differs, so the two palettes are not interchangeable.
            v7.Add(new PaletteColorVO(name7, "#0F6F62", "#0B4E89"));
            v7.Add(new PaletteColorVO(name7, "#009DD9", "#00739E"));
            v7.Add(new PaletteColorVO(name7, "#0BD0D9", "#09999E"));
            v7.Add(new PaletteColorVO(name7, "#10CF9C", "#0B936D"));
            v7.Add(new PaletteColorVO(name7, "#7CD062", "#588E45"));
            v7.Add(new PaletteColorVO(name7, "#A5C249", "#738733"));
            PaletteMap.Add(name7, v7);


            //Chameleon
            List<PaletteColorVO> v8 = new List<PaletteColorVO>();
            string name8 = "Chameleon";
            // One of eight palettes with twelve entries instead of six, so code that reads Colors
            // should use the list's Count rather than assume a fixed size.
            v8.Add(new PaletteColorVO(name8, "#0069BF", "#9CDCFF"));
            v8.Add(new PaletteColorVO(name8, "#A58B47", "#FFF0B2"));
            v8.Add(new PaletteColorVO(name8, "#A03C7F", "#FFB2EB"));
            v8.Add(new PaletteColorVO(name8, "#709E25", "#E7FFAB"));
            v8.Add(new PaletteColorVO(name8, "#3E92D8", "#CAF7FF"));
            v8.Add(new PaletteColorVO(name8, "#C2AB69", "#FFFFD8"));
            v8.Add(new PaletteColorVO(name8, "#C370A8", "#FFD8FF"));
            v8.Add(new PaletteColorVO(name8, "#95BB5D", "#FEFFD4"));
            v8.Add(new PaletteColorVO(name8, "#8EC6EF", "#F9FFFF"));
            v8.Add(new PaletteColorVO(name8, "#E0D1AB", "#FFFFFE"));
            v8.Add(new PaletteColorVO(name8, "#DEB0CF", "#FFFEFF"));
            v8.Add(new PaletteColorVO(name8, "#C2D89D", "#FFFFFC"));
            PaletteMap.Add(name8, v8);


            //Civic
            List<PaletteColorVO> v9 = new List<PaletteColorVO>();
            string name9 = "Civic";
            v9.Add(new PaletteColorVO(name9, "#D16349", "#9E3E28"));
            v9.Add(new PaletteColorVO(name9, "#CCB400", "#8F7E00"));
            v9.Add(new PaletteColorVO(name9, "#8CADAE", "#5B8081"));
            v9.Add(new PaletteColorVO(name9, "#8C7B70", "#62564E"));
            v9.Add(new PaletteColorVO(name9, "#8FB08C", "#5D835A"));
            v9.Add(new PaletteColorVO(name9, "#D19049", "#9E6528"));
            // Each block ends with its own Add. A block that built its list but left out the Add
            // would drop that palette from both Colors and GetPalettesNames without any error.
            PaletteMap.Add(name9, v9);


            //Concourse
            List<PaletteColorVO> v10 = new List<PaletteColorVO>();
            string name10 = "Concourse";
            // Six entries, registered under "Concourse" by the Add at the end of the block.
            v10.Add(new PaletteColorVO(name10, "#2DA2BF", "#1F7186"));
            v10.Add(new PaletteColorVO(name10, "#DA1F28", "#99161C"));
            v10.Add(new PaletteColorVO(name10, "#EB641B", "#A9450F"));
            v10.Add(new PaletteColorVO(name10, "#39639D", "#28456E"));
            v10.Add(new PaletteColorVO(name10, "#474B78", "#323454"));
            v10.Add(new PaletteColorVO(name10, "#7D3C4A", "#572A34"));
            PaletteMap.Add(name10, v10);


            //Default
            List<PaletteColorVO> v11 = new List<PaletteColorVO>();
            string name11 = "Default";
            // Holds the same six hex pairs, in the same order, as the "Office" palette added
            // later. The two keys give equal contents in separate lists, so a change made through
            // one key's list is not seen through the other.
            v11.Add(new PaletteColorVO(name11, "#4F81BD", "#335A88"));
            v11.Add(new PaletteColorVO(name11, "#C0504D", "#8B3431"));
            v11.Add(new PaletteColorVO(name11, "#9BBB59", "#6F8938"));
            v11.Add(new PaletteColorVO(name11, "#8064A2", "#594573"));
            v11.Add(new PaletteColorVO(name11, "#4BACC6", "#2E7C91"));
            v11.Add(new PaletteColorVO(name11, "#F79646", "#D56509"));
            PaletteMap.Add(name11, v11);


            //Equity
            List<PaletteColorVO> v12 = new List<PaletteColorVO>();
            string name12 = "Equity";
            // The second to sixth entries share their first hex string with "Orange Red" but carry
            // different second strings.
            v12.Add(new PaletteColorVO(name12, "#D34817", "#943210"));
            v12.Add(new PaletteColorVO(name12, "#9B2D1F", "#6C1F16"));
            v12.Add(new PaletteColorVO(name12, "#A28E6A", "#746448"));
            v12.Add(new PaletteColorVO(name12, "#956251", "#684539"));
            v12.Add(new PaletteColorVO(name12, "#918485", "#665C5C"));
            v12.Add(new PaletteColorVO(name12, "#855D5D", "#5D4141"));
            PaletteMap.Add(name12, v12);


            //Flow
            List<PaletteColorVO> v13 = new List<PaletteColorVO>();
            string name13 = "Flow";
            // Shares the first string of its second, third and sixth entries with "Blue"; each
            // entry's second string differs from Blue's.
            v13.Add(new PaletteColorVO(name13, "#0F6FC6", "#0A4E8B"));
            v13.Add(new PaletteColorVO(name13, "#009DD9", "#006E98"));
            v13.Add(new PaletteColorVO(name13, "#0BD0D9", "#089298"));
            v13.Add(new PaletteColorVO(name13, "#10CF9B", "#0B916C"));
            v13.Add(new PaletteColorVO(name13, "#7CCA62", "#4F9D35"));
            v13.Add(new PaletteColorVO(name13, "#A5C249", "#768C2F"));
            PaletteMap.Add(name13, v13);


            //Foundry
            List<PaletteColorVO> v14 = new List<PaletteColorVO>();
            string name14 = "Foundry";
            // Six entries, registered under "Foundry".
            v14.Add(new PaletteColorVO(name14, "#72A376", "#4D7550"));
            v14.Add(new PaletteColorVO(name14, "#B0CCB0", "#6B9F6B"));
            v14.Add(new PaletteColorVO(name14, "#A8CDD7", "#59A0B3"));
            v14.Add(new PaletteColorVO(name14, "#C0BEAF", "#8F8C71"));
            v14.Add(new PaletteColorVO(name14, "#CEC597", "#AA9B50"));
            v14.Add(new PaletteColorVO(name14, "#E8B7B7", "#CA5959"));
            PaletteMap.Add(name14, v14);


            //Grayscale
            List<PaletteColorVO> v15 = new List<PaletteColorVO>();
            string name15 = "Grayscale";
            // A separate key from "Black and White"; nothing here aliases or normalizes names, so
            // each must be selected by its own exact spelling.
            v15.Add(new PaletteColorVO(name15, "#DDDDDD", "#9B9B9B"));
            v15.Add(new PaletteColorVO(name15, "#B2B2B2", "#7D7D7D"));
            v15.Add(new PaletteColorVO(name15, "#969696", "#696969"));
            v15.Add(new PaletteColorVO(name15, "#808080", "#5A5A5A"));
            v15.Add(new PaletteColorVO(name15, "#5F5F5F", "#424242"));
            v15.Add(new PaletteColorVO(name15, "#4D4D4D", "#363636"));
            PaletteMap.Add(name15, v15);


            //Green Yellow
            List<PaletteColorVO> v16 = new List<PaletteColorVO>();
            string name16 = "Green Yellow";
            // Inserted before "Green", another place where insertion order differs from
            // alphabetical order.
            v16.Add(new PaletteColorVO(name16, "#99CB38", "#6C8E27"));
            v16.Add(new PaletteColorVO(name16, "#63A537", "#3F6823"));
            v16.Add(new PaletteColorVO(name16, "#37A76F", "#236B6B"));
            v16.Add(new PaletteColorVO(name16, "#44C1A3", "#2F846F"));
            v16.Add(new PaletteColorVO(name16, "#4EB3CF", "#388093"));
            v16.Add(new PaletteColorVO(name16, "#51C3F9", "#3E94BC"));
            PaletteMap.Add(name16, v16);


            //Green
            List<PaletteColorVO> v17 = new List<PaletteColorVO>();
            string name17 = "Green";
            // Six entries, registered under "Green", a key distinct from "Green Yellow".
            v17.Add(new PaletteColorVO(name17, "#549E39", "#356023"));
            v17.Add(new PaletteColorVO(name17, "#8AB833", "#5E7C22"));
            v17.Add(new PaletteColorVO(name17, "#C0CF3A", "#89932A"));
            v17.Add(new PaletteColorVO(name17, "#029676", "#015946"));
            v17.Add(new PaletteColorVO(name17, "#4AB5C4", "#337D87"));
            v17.Add(new PaletteColorVO(name17, "#0989B1", "#075B75"));
            PaletteMap.Add(name17, v17);


            //In A Fog
            List<PaletteColorVO> v18 = new List<PaletteColorVO>();
            string name18 = "In A Fog";
            // Twelve entries. The key has a capital "A", which PalettesName must reproduce
            // exactly.
            v18.Add(new PaletteColorVO(name18, "#8EB3E5", "#BCD7FB"));
            v18.Add(new PaletteColorVO(name18, "#E58E99", "#FBBCC4"));
            v18.Add(new PaletteColorVO(name18, "#C892D4", "#EAC4F2"));
            v18.Add(new PaletteColorVO(name18, "#9A93DD", "#C4C0F6"));
            v18.Add(new PaletteColorVO(name18, "#E1B187", "#FBDABC"));
            v18.Add(new PaletteColorVO(name18, "#D9D383", "#F6F3C1"));
            v18.Add(new PaletteColorVO(name18, "#A1DB89", "#CFF8BF"));
            v18.Add(new PaletteColorVO(name18, "#8AD2CC", "#C3F4EF"));
            v18.Add(new PaletteColorVO(name18, "#8AB6D2", "#C3E2F4"));
            v18.Add(new PaletteColorVO(name18, "#B39785", "#D5C1B6"));
            v18.Add(new PaletteColorVO(name18, "#DE7785", "#EFA4B0"));
            v18.Add(new PaletteColorVO(name18, "#9CCD8B", "#C8E7BD"));
            PaletteMap.Add(name18, v18);


            //Marquee
            List<PaletteColorVO> v19 = new List<PaletteColorVO>();
            string name19 = "Marquee";
            // Six entries, registered under "Marquee".
            v19.Add(new PaletteColorVO(name19, "#418AB3", "#2C5D77"));
            v19.Add(new PaletteColorVO(name19, "#A6B727", "#6F7A1A"));
            v19.Add(new PaletteColorVO(name19, "#F69200", "#BA6C00"));
            v19.Add(new PaletteColorVO(name19, "#838383", "#474747"));
            v19.Add(new PaletteColorVO(name19, "#FEC306", "#C19205"));
            v19.Add(new PaletteColorVO(name19, "#E95327", "#A33C1D"));
            PaletteMap.Add(name19, v19);


            //Median
            List<PaletteColorVO> v20 = new List<PaletteColorVO>();
            string name20 = "Median";
            // Six entries, registered under "Median".
            v20.Add(new PaletteColorVO(name20, "#94B6D2", "#4A82B0"));
            v20.Add(new PaletteColorVO(name20, "#DD8047", "#AD5520"));
            v20.Add(new PaletteColorVO(name20, "#A5AB81", "#787E54"));
            v20.Add(new PaletteColorVO(name20, "#D8B25C", "#AE852A"));
            v20.Add(new PaletteColorVO(name20, "#7BA79D", "#517A71"));
            v20.Add(new PaletteColorVO(name20, "#968C8C", "#6A6161"));
            PaletteMap.Add(name20, v20);


            //Metro
            List<PaletteColorVO> v21 = new List<PaletteColorVO>();
            string name21 = "Metro";
            // The third entry has the same pair of strings as the second entry of "Solstice".
            v21.Add(new PaletteColorVO(name21, "#7FD13B", "#589824"));
            v21.Add(new PaletteColorVO(name21, "#EA157A", "#A40F55"));
            v21.Add(new PaletteColorVO(name21, "#FEB80A", "#B88301"));
            v21.Add(new PaletteColorVO(name21, "#00ADDC", "#00799A"));
            v21.Add(new PaletteColorVO(name21, "#738AC8", "#3E589E"));
            v21.Add(new PaletteColorVO(name21, "#1AB39F", "#127D6F"));
            PaletteMap.Add(name21, v21);


            //Mixed
            List<PaletteColorVO> v22 = new List<PaletteColorVO>();
            string name22 = "Mixed";
            // Twelve entries, the third of the eight larger palettes.
            v22.Add(new PaletteColorVO(name22, "#3F689B", "#214A7C"));
            v22.Add(new PaletteColorVO(name22, "#9D403D", "#7E2220"));
            v22.Add(new PaletteColorVO(name22, "#7E9947", "#5F7929"));
            v22.Add(new PaletteColorVO(name22, "#685084", "#4A3366"));
            v22.Add(new PaletteColorVO(name22, "#3B8CA2", "#1E6D82"));
            v22.Add(new PaletteColorVO(name22, "#CB7A37", "#A75715"));
            v22.Add(new PaletteColorVO(name22, "#4E80BC", "#2B5C97"));
            v22.Add(new PaletteColorVO(name22, "#BF4F4C", "#9A2C29"));
            v22.Add(new PaletteColorVO(name22, "#9ABA58", "#759534"));
            v22.Add(new PaletteColorVO(name22, "#7F63A1", "#5C407D"));
            v22.Add(new PaletteColorVO(name22, "#4AABC5", "#26869F"));
            v22.Add(new PaletteColorVO(name22, "#F69545", "#CB6B1C"));
            PaletteMap.Add(name22, v22);



            //Module
            List<PaletteColorVO> v23 = new List<PaletteColorVO>();
            string name23 = "Module";
            // Six entries, registered under "Module".
            v23.Add(new PaletteColorVO(name23, "#F0AD00", "#A87900"));
            v23.Add(new PaletteColorVO(name23, "#60B5CC", "#33889F"));
            v23.Add(new PaletteColorVO(name23, "#E66C7D", "#CA223A"));
            v23.Add(new PaletteColorVO(name23, "#6BB76D", "#428944"));
            v23.Add(new PaletteColorVO(name23, "#E88651", "#C2551A"));
            v23.Add(new PaletteColorVO(name23, "#C64847", "#902D2D"));
            PaletteMap.Add(name23, v23);


            //Nature Colors
            List<PaletteColorVO> v24 = new List<PaletteColorVO>();
            string name24 = "Nature Colors";
            // Twelve entries.
            v24.Add(new PaletteColorVO(name24, "#CE921E", "#EFBC58"));
            v24.Add(new PaletteColorVO(name24, "#66A809", "#92C943"));
            v24.Add(new PaletteColorVO(name24, "#C84C1B", "#EA7648"));
            v24.Add(new PaletteColorVO(name24, "#C8AD3A", "#F6D54C"));
            v24.Add(new PaletteColorVO(name24, "#77C746", "#90EE52"));
            v24.Add(new PaletteColorVO(name24, "#983A17", "#BB5631"));
            v24.Add(new PaletteColorVO(name24, "#008800", "#1EAB1B"));
            v24.Add(new PaletteColorVO(name24, "#9EA100", "#C4C200"));
            v24.Add(new PaletteColorVO(name24, "#379F71", "#48C28D"));
            v24.Add(new PaletteColorVO(name24, "#CEAC68", "#ECCA86"));
            v24.Add(new PaletteColorVO(name24, "#73C0C0", "#84E3B5"));
            v24.Add(new PaletteColorVO(name24, "#EA9373", "#FFAF95"));
            PaletteMap.Add(name24, v24);


            //Northern Lights
            List<PaletteColorVO> v25 = new List<PaletteColorVO>();
            string name25 = "Northern Lights";
            // Twelve entries.
            v25.Add(new PaletteColorVO(name25, "#1657B8", "#5EA5FE"));
            v25.Add(new PaletteColorVO(name25, "#B41684", "#F565C9"));
            v25.Add(new PaletteColorVO(name25, "#22A4F0", "#6FE4FF"));
            v25.Add(new PaletteColorVO(name25, "#9D0CAA", "#DF41EE"));
            v25.Add(new PaletteColorVO(name25, "#6996D8", "#ADD2FF"));
            v25.Add(new PaletteColorVO(name25, "#D66DB6", "#FFADE6"));
            v25.Add(new PaletteColorVO(name25, "#75C1EE", "#BAEEFB"));
            v25.Add(new PaletteColorVO(name25, "#C66DCE", "#F498FD"));
            v25.Add(new PaletteColorVO(name25, "#98BAED", "#D6E8FF"));
            v25.Add(new PaletteColorVO(name25, "#ED9BD4", "#FFD6F2"));
            v25.Add(new PaletteColorVO(name25, "#A4D5F1", "#DCF6FD"));
            v25.Add(new PaletteColorVO(name25, "#DF9CE7", "#FACAFF"));
            PaletteMap.Add(name25, v25);


            //Office 2013
            List<PaletteColorVO> v26 = new List<PaletteColorVO>();
            string name26 = "Office 2013";
            // Six entries; the digits are part of the key and must be included when selecting it.
            v26.Add(new PaletteColorVO(name26, "#5B9BD5", "#417099"));
            v26.Add(new PaletteColorVO(name26, "#ED7D31", "#AF5C24"));
            v26.Add(new PaletteColorVO(name26, "#A5A5A5", "#686868"));
            v26.Add(new PaletteColorVO(name26, "#FFC000", "#C49300"));
            v26.Add(new PaletteColorVO(name26, "#4472C4", "#2F4F87"));
            v26.Add(new PaletteColorVO(name26, "#70AD47", "#4A702F"));
            PaletteMap.Add(name26, v26);


            //Office
            List<PaletteColorVO> v27 = new List<PaletteColorVO>();
            string name27 = "Office";
            // Same contents as "Default"; because it is a separate key, both names appear in
            // GetPalettesNames.
            v27.Add(new PaletteColorVO(name27, "#4F81BD", "#335A88"));
            v27.Add(new PaletteColorVO(name27, "#C0504D", "#8B3431"));
            v27.Add(new PaletteColorVO(name27, "#9BBB59", "#6F8938"));
            v27.Add(new PaletteColorVO(name27, "#8064A2", "#594573"));
            v27.Add(new PaletteColorVO(name27, "#4BACC6", "#2E7C91"));
            v27.Add(new PaletteColorVO(name27, "#F79646", "#D56509"));
            PaletteMap.Add(name27, v27);


            //Opulent
            List<PaletteColorVO> v28 = new List<PaletteColorVO>();
            string name28 = "Opulent";
            // Six entries, registered under "Opulent".
            v28.Add(new PaletteColorVO(name28, "#B83D68", "#812B49"));
            v28.Add(new PaletteColorVO(name28, "#AC66BB", "#7E3E8C"));
            v28.Add(new PaletteColorVO(name28, "#DE6C36", "#A6481B"));
            v28.Add(new PaletteColorVO(name28, "#F9B639", "#D08A06"));
            v28.Add(new PaletteColorVO(name28, "#CF6DA4", "#A63775"));
            v28.Add(new PaletteColorVO(name28, "#FA8D3D", "#D45D05"));
            PaletteMap.Add(name28, v28);


            //Orange Red
            List<PaletteColorVO> v29 = new List<PaletteColorVO>();
            string name29 = "Orange Red";
            // The first entry repeats the first pair of "Red Orange"; the other first strings
            // match those of "Equity" with different second strings.
            v29.Add(new PaletteColorVO(name29, "#E84C22", "#AA3619"));
            v29.Add(new PaletteColorVO(name29, "#9B2D1F", "#5E1A12"));
            v29.Add(new PaletteColorVO(name29, "#A28E6A", "#665943"));
            v29.Add(new PaletteColorVO(name29, "#956251", "#593B31"));
            v29.Add(new PaletteColorVO(name29, "#918485", "#544D4D"));
            v29.Add(new PaletteColorVO(name29, "#855D5D", "#493333"));
            PaletteMap.Add(name29, v29);


            //Orange
            List<PaletteColorVO> v30 = new List<PaletteColorVO>();
            string name30 = "Orange";
            // Six entries, registered under "Orange".
            v30.Add(new PaletteColorVO(name30, "#E48312", "#A8600D"));
            v30.Add(new PaletteColorVO(name30, "#BD582C", "#823C1F"));
            v30.Add(new PaletteColorVO(name30, "#865640", "#492F23"));
            v30.Add(new PaletteColorVO(name30, "#9B8357", "#5E4F35"));
            v30.Add(new PaletteColorVO(name30, "#C2BC80", "#878259"));
            v30.Add(new PaletteColorVO(name30, "#94A088", "#5C6354"));
            PaletteMap.Add(name30, v30);


            //Oriel
            List<PaletteColorVO> v31 = new List<PaletteColorVO>();
            string name31 = "Oriel";
            // Six entries, registered under "Oriel".
            v31.Add(new PaletteColorVO(name31, "#FE8637", "#D75601"));
            v31.Add(new PaletteColorVO(name31, "#7598D9", "#3261B7"));
            v31.Add(new PaletteColorVO(name31, "#B32C16", "#7D1F0F"));
            v31.Add(new PaletteColorVO(name31, "#F5CD2D", "#C29D09"));
            v31.Add(new PaletteColorVO(name31, "#AEBAD5", "#6279AD"));
            v31.Add(new PaletteColorVO(name31, "#777C84", "#53575C"));
            PaletteMap.Add(name31, v31);


            //Origin
            List<PaletteColorVO> v32 = new List<PaletteColorVO>();
            string name32 = "Origin";
            // Six entries, registered under "Origin".
            v32.Add(new PaletteColorVO(name32, "#727CA3", "#4D5575"));
            v32.Add(new PaletteColorVO(name32, "#9FB8CD", "#5783A8"));
            v32.Add(new PaletteColorVO(name32, "#D2DA7A", "#AFBA34"));
            v32.Add(new PaletteColorVO(name32, "#FADA7A", "#F6BC0E"));
            v32.Add(new PaletteColorVO(name32, "#B88472", "#8B5846"));
            v32.Add(new PaletteColorVO(name32, "#8E736A", "#63504A"));
            PaletteMap.Add(name32, v32);


            //Paper
            List<PaletteColorVO> v33 = new List<PaletteColorVO>();
            string name33 = "Paper";
            // Six entries, registered under "Paper".
            v33.Add(new PaletteColorVO(name33, "#A5B592", "#74885D"));
            v33.Add(new PaletteColorVO(name33, "#F3A447", "#CE760D"));
            v33.Add(new PaletteColorVO(name33, "#E7BC29", "#AB8913"));
            v33.Add(new PaletteColorVO(name33, "#D092A7", "#AD4B6C"));
            v33.Add(new PaletteColorVO(name33, "#9C85C0", "#6A4D96"));
            v33.Add(new PaletteColorVO(name33, "#809EC2", "#496D98"));
            PaletteMap.Add(name33, v33);


            //Pastel Kit
            List<PaletteColorVO> v34 = new List<PaletteColorVO>();
            string name34 = "Pastel Kit";
            // Twelve entries.
            v34.Add(new PaletteColorVO(name34, "#DC634E", "#EF826F"));
            v34.Add(new PaletteColorVO(name34, "#2A84BE", "#43A0DC"));
            v34.Add(new PaletteColorVO(name34, "#EEBD3A", "#F3D969"));
            v34.Add(new PaletteColorVO(name34, "#85CE59", "#A2E479"));
            v34.Add(new PaletteColorVO(name34, "#8FCCF4", "#C8EAFF"));
            v34.Add(new PaletteColorVO(name34, "#EA8441", "#FBA368"));
            v34.Add(new PaletteColorVO(name34, "#9171B8", "#AA8CD1"));
            v34.Add(new PaletteColorVO(name34, "#ACACAC", "#E3E3E3"));
            v34.Add(new PaletteColorVO(name34, "#55BDDB", "#70DDEE"));
            v34.Add(new PaletteColorVO(name34, "#2FD7A1", "#41EEA0"));
            v34.Add(new PaletteColorVO(name34, "#C6AA7E", "#E4C491"));
            v34.Add(new PaletteColorVO(name34, "#CD83C6", "#DBACE0"));
            PaletteMap.Add(name34, v34);


            //Red Orange
            List<PaletteColorVO> v35 = new List<PaletteColorVO>();
            string name35 = "Red Orange";
            // Word order matters in keys: "Red Orange" and "Orange Red" are different keys with
            // different lists that share only their first entry.
            v35.Add(new PaletteColorVO(name35, "#E84C22", "#AA3619"));
            v35.Add(new PaletteColorVO(name35, "#FFBD47", "#C49036"));
            v35.Add(new PaletteColorVO(name35, "#B64926", "#7A3019"));
            v35.Add(new PaletteColorVO(name35, "#FF8427", "#C4641F"));
            v35.Add(new PaletteColorVO(name35, "#CC9900", "#916A00"));
            v35.Add(new PaletteColorVO(name35, "#B22600", "#751700"));
            PaletteMap.Add(name35, v35);


            //"Red Violet"
            List<PaletteColorVO> v36 = new List<PaletteColorVO>();
            string name36 = "Red Violet";
            // Six entries, registered under "Red Violet".
            v36.Add(new PaletteColorVO(name36, "#E32D91", "#A8216B"));
            v36.Add(new PaletteColorVO(name36, "#C830CC", "#8D2291"));
            v36.Add(new PaletteColorVO(name36, "#4EA6DC", "#397AA0"));
            v36.Add(new PaletteColorVO(name36, "#4775E7", "#3458AA"));
            v36.Add(new PaletteColorVO(name36, "#8971E1", "#6454A5"));
            v36.Add(new PaletteColorVO(name36, "#D54773", "#993453"));
            PaletteMap.Add(name36, v36);


            //Red
            List<PaletteColorVO> v37 = new List<PaletteColorVO>();
            string name37 = "Red";
            // Six entries, registered under "Red".
            v37.Add(new PaletteColorVO(name37, "#A5300F", "#681E0A"));
            v37.Add(new PaletteColorVO(name37, "#D55816", "#993E10"));
            v37.Add(new PaletteColorVO(name37, "#FF9825", "#A56E1C"));
            v37.Add(new PaletteColorVO(name37, "#B19C7D", "#756753"));
            v37.Add(new PaletteColorVO(name37, "#7F5F52", "#42312B"));
            v37.Add(new PaletteColorVO(name37, "#B27D49", "#755231"));
            PaletteMap.Add(name37, v37);


            //Slipstream
            List<PaletteColorVO> v38 = new List<PaletteColorVO>();
            string name38 = "Slipstream";
            // Six entries, registered under "Slipstream".
            v38.Add(new PaletteColorVO(name38, "#4E67C8", "#36498C"));
            v38.Add(new PaletteColorVO(name38, "#5ECCF3", "#479BB7"));
            v38.Add(new PaletteColorVO(name38, "#A7EA52", "#7DAD3E"));
            v38.Add(new PaletteColorVO(name38, "#5DCEAF", "#42917B"));
            v38.Add(new PaletteColorVO(name38, "#FF8021", "#C46019"));
            v38.Add(new PaletteColorVO(name38, "#F14124", "#B52F1B"));
            PaletteMap.Add(name38, v38);


            //Solstice
            List<PaletteColorVO> v39 = new List<PaletteColorVO>();
            string name39 = "Solstice";
            v39.Add(new PaletteColorVO(name39, "#3891A7", "#276575"));
            // Same pair as the third entry of "Metro"; the objects are still separate.
            v39.Add(new PaletteColorVO(name39, "#FEB80A", "#B88301"));
            v39.Add(new PaletteColorVO(name39, "#C32D2E", "#882020"));
            v39.Add(new PaletteColorVO(name39, "#84AA33", "#5C7724"));
            v39.Add(new PaletteColorVO(name39, "#964305", "#692F03"));
            v39.Add(new PaletteColorVO(name39, "#475A8D", "#323F63"));
            PaletteMap.Add(name39, v39);

            //Technic
            List<PaletteColorVO> v40 = new List<PaletteColorVO>();
            string name40 = "Technic";
            // Six entries, registered under "Technic".
            v40.Add(new PaletteColorVO(name40, "#6EA0B0", "#477382"));
            v40.Add(new PaletteColorVO(name40, "#CCAF0A", "#8F7B07"));
            v40.Add(new PaletteColorVO(name40, "#8D89A4", "#605C77"));
            v40.Add(new PaletteColorVO(name40, "#748560", "#515D43"));
            v40.Add(new PaletteColorVO(name40, "#9E9273", "#71674E"));
            v40.Add(new PaletteColorVO(name40, "#7E848D", "#585C63"));
            PaletteMap.Add(name40, v40);


            //Terracotta Pie
            List<PaletteColorVO> v41 = new List<PaletteColorVO>();
            string name41 = "Terracotta Pie";
            // Twelve entries.
            v41.Add(new PaletteColorVO(name41, "#CD5633", "#EE8565"));
            v41.Add(new PaletteColorVO(name41, "#A28244", "#C7A667"));
            v41.Add(new PaletteColorVO(name41, "#C2680C", "#E5931F"));
            v41.Add(new PaletteColorVO(name41, "#F1A58A", "#FFD2BC"));
            v41.Add(new PaletteColorVO(name41, "#DECB7F", "#F8EFCB"));
            v41.Add(new PaletteColorVO(name41, "#ECB552", "#FFE39C"));
            v41.Add(new PaletteColorVO(name41, "#DF8A71", "#F5AA94"));
            v41.Add(new PaletteColorVO(name41, "#B89C66", "#D9BD89"));
            v41.Add(new PaletteColorVO(name41, "#D48E44", "#F0B35E"));
            v41.Add(new PaletteColorVO(name41, "#FF8E44", "#FFE8DC"));
            v41.Add(new PaletteColorVO(name41, "#F4E7B6", "#FDF9E1"));
            v41.Add(new PaletteColorVO(name41, "#FADCA5", "#FFF1CF"));
            PaletteMap.Add(name41, v41);


            //The Trees
            List<PaletteColorVO> v42 = new List<PaletteColorVO>();
            string name42 = "The Trees";
            // Twelve entries, the last of the eight larger palettes.
            v42.Add(new PaletteColorVO(name42, "#61AF20", "#C7F2A2"));
            v42.Add(new PaletteColorVO(name42, "#A86400", "#F8D281"));
            v42.Add(new PaletteColorVO(name42, "#BBA500", "#FFFE86"));
            v42.Add(new PaletteColorVO(name42, "#24A811", "#ADF3A1"));
            v42.Add(new PaletteColorVO(name42, "#7DC400", "#DEFF99"));
            v42.Add(new PaletteColorVO(name42, "#00A849", "#9DF6C3"));
            v42.Add(new PaletteColorVO(name42, "#A28700", "#F2E391"));
            v42.Add(new PaletteColorVO(name42, "#9D2B00", "#F2B486"));
            v42.Add(new PaletteColorVO(name42, "#A5CA55", "#EEFFCC"));
            v42.Add(new PaletteColorVO(name42, "#49BD7C", "#C4FADB"));
            v42.Add(new PaletteColorVO(name42, "#BE9337", "#FBE4B3"));
            v42.Add(new PaletteColorVO(name42, "#D7C735", "#FFFEC2"));
            PaletteMap.Add(name42, v42);


            //Trek
            List<PaletteColorVO> v43 = new List<PaletteColorVO>();
            string name43 = "Trek";
            // Its first strings equal those of "Yellow Orange" entry for entry, but every second
            // string differs, so the two are distinct palettes.
            v43.Add(new PaletteColorVO(name43, "#F0A22E", "#BB750D"));
            v43.Add(new PaletteColorVO(name43, "#A5644E", "#744637"));
            v43.Add(new PaletteColorVO(name43, "#B58B80", "#895B50"));
            v43.Add(new PaletteColorVO(name43, "#C3986D", "#976A3E"));
            v43.Add(new PaletteColorVO(name43, "#A19574", "#746A4E"));
            v43.Add(new PaletteColorVO(name43, "#C17529", "#87521D"));
            PaletteMap.Add(name43, v43);


            //Urban
            List<PaletteColorVO> v44 = new List<PaletteColorVO>();
            string name44 = "Urban";
            // Six entries, registered under "Urban".
            v44.Add(new PaletteColorVO(name44, "#53548A", "#3A3B61"));
            v44.Add(new PaletteColorVO(name44, "#438086", "#2F5A5E"));
            v44.Add(new PaletteColorVO(name44, "#A04DA3", "#703672"));
            v44.Add(new PaletteColorVO(name44, "#C4652D", "#894720"));
            v44.Add(new PaletteColorVO(name44, "#8B5D3D", "#61412B"));
            v44.Add(new PaletteColorVO(name44, "#5C92B5", "#3C6783"));
            PaletteMap.Add(name44, v44);


            //Verve
            List<PaletteColorVO> v45 = new List<PaletteColorVO>();
            string name45 = "Verve";
            // Six entries, registered under "Verve".
            v45.Add(new PaletteColorVO(name45, "#FF388C", "#DA005C"));
            v45.Add(new PaletteColorVO(name45, "#E40059", "#A0003E"));
            v45.Add(new PaletteColorVO(name45, "#9C007F", "#6D0059"));
            v45.Add(new PaletteColorVO(name45, "#68007F", "#490059"));
            v45.Add(new PaletteColorVO(name45, "#005BD3", "#004094"));
            v45.Add(new PaletteColorVO(name45, "#00349E", "#00246F"));
            PaletteMap.Add(name45, v45);


            //Violet II
            List<PaletteColorVO> v46 = new List<PaletteColorVO>();
            string name46 = "Violet II";
            // Six entries; "Violet II" and "Violet" are separate keys.
            v46.Add(new PaletteColorVO(name46, "#92278F", "#561755"));
            v46.Add(new PaletteColorVO(name46, "#9B57D3", "#6D3F96"));
            v46.Add(new PaletteColorVO(name46, "#755DD9", "#54439E"));
            v46.Add(new PaletteColorVO(name46, "#665EB8", "#45407C"));
            v46.Add(new PaletteColorVO(name46, "#45A5ED", "#347CAF"));
            v46.Add(new PaletteColorVO(name46, "#5982DB", "#364F84"));
            PaletteMap.Add(name46, v46);


            //Violet
            List<PaletteColorVO> v47 = new List<PaletteColorVO>();
            string name47 = "Violet";
            v47.Add(new PaletteColorVO(name47, "#AD84C6", "#785C89"));
            v47.Add(new PaletteColorVO(name47, "#8784C7", "#5F5D8C"));
            v47.Add(new PaletteColorVO(name47, "#5D739A", "#39475E"));
            v47.Add(new PaletteColorVO(name47, "#6997AF", "#446372"));
            // This pair repeats the fifth entry of "Blue Green".
            v47.Add(new PaletteColorVO(name47, "#84ACB6", "#59747A"));
            v47.Add(new PaletteColorVO(name47, "#6F8183", "#3C4647"));
            PaletteMap.Add(name47, v47);


            //Yellow Orange
            List<PaletteColorVO> v48 = new List<PaletteColorVO>();
            string name48 = "Yellow Orange";
            // Same first strings as "Trek", with its own second strings.
            v48.Add(new PaletteColorVO(name48, "#F0A22E", "#B57824"));
            v48.Add(new PaletteColorVO(name48, "#A5644E", "#683F32"));
            v48.Add(new PaletteColorVO(name48, "#B58B80", "#775C55"));
            v48.Add(new PaletteColorVO(name48, "#C3986D", "#87694B"));
            v48.Add(new PaletteColorVO(name48, "#A19574", "#665E4A"));
            v48.Add(new PaletteColorVO(name48, "#C17529", "#844F1D"));
            PaletteMap.Add(name48, v48);


            //Yellow
            List<PaletteColorVO> v49 = new List<PaletteColorVO>();
            string name49 = "Yellow";
            // Last palette built. After the Add below the map holds 49 keys, and that is what
            // GetPalettesNames returns for every instance.
            v49.Add(new PaletteColorVO(name49, "#FFCA08", "#C49B07"));
            v49.Add(new PaletteColorVO(name49, "#F8931D", "#BC6F16"));
            v49.Add(new PaletteColorVO(name49, "#CE8D3E", "#91622D"));
            v49.Add(new PaletteColorVO(name49, "#EC7016", "#AF5311"));
            v49.Add(new PaletteColorVO(name49, "#E64823", "#AA351B"));
            v49.Add(new PaletteColorVO(name49, "#9C6A6A", "#604141"));
            // Once this Add completes, the class never writes another key to the map; later
            // changes can come only through lists returned by Colors.
            PaletteMap.Add(name49, v49);
        }
    }


}
