/*
 * Holds static tables shared by every 信道设置 instance, plus two helpers. CodeWord turns a list index
 * into a four-character word with its two halves swapped. SaveField overwrites part of one line in
 * Frm_Main.WriteDataBuf in place, then writes the whole buffer back to Frm_Main.GiFilePathName.
 */
using System.Linq;
using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class 信道设置 : Form
    {
        public static int Row = 0;                                              //channel数据开始行数
        public static string[] number = new string[2000];                       //模拟+数字每行地址                           
        public static int[] number1 = new int[2000];                            //每行是定义模拟数字
        public static int[] number2 = new int[2000];                            //模拟+数字每行数据长度
        public static int[] number3 = new int[13];                              //模拟每行数据长度
        public static int[] number4 = new int[20];                              //数字每行数据长度
        public static int[] mm = new int[1500];
        public static int[] BZ = new int[100];
        public static int[] gl = new int[208];
        public static string[] l = new string[500];
        public static string[] ll = new string[500];
        public static string[] lll = new string[200];
        /// <summary>
        /// Starts as 150 entries, each the string "1".
        /// </summary>
        public static string[] falg = Enumerable.Repeat("1", 150).ToArray();
        public static int[] Analog = new int[51] { 1, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 28, 30, 32, 34, 36, 38, 41, 43, 44, 45, 47, 48, 49, 2, 0, 27, 29, 31, 33, 35, 37, 39, 40, 42, 46 ,50};
        /// <summary>
        /// Holds 83 entries, which CodeWord reads for list indexes 51 through 133.
        /// </summary>
        public static int[] Digital = new int[83] {19,       21      ,22      ,25     ,26    ,35    ,39        ,41    ,44   ,53,
                                   57,    58    ,59      ,60     ,76    ,77     ,78        ,85    ,89        ,90   ,92        ,99,
                                   106,    109    ,110      ,114    ,117    ,122   ,124,133       ,147      ,150   ,163      ,164,
                                   165     ,169   ,177      ,179   ,181      ,185   ,198      ,201    ,205      ,217   ,227      
                                    ,230     ,233    ,244     ,245   ,249      ,265  ,266        ,267   ,275      ,281   ,282      
                                    ,293     ,308   ,309      ,310   ,323      ,326  ,334      ,346   ,    358     ,373  ,390
                                    ,394     ,404   ,407      ,409    ,410    ,428     ,434   ,436,  451     ,458,  467,    
                                    473     ,474    ,476     ,483     ,492};
        public static int Channle = 100;
        public static int Channle1 = 0;

        /// <summary>
        /// The code word of comboBox4/5 list index i, low byte first: OFF "0000", tone i "0i00",
        /// DCS 0x8000 + Digital[i - 51].
        /// </summary>
        public static string CodeWord(int i)
        {
            // Indexes up to 50 convert as themselves; higher indexes add 0x8000 to their Digital
            // entry, so an index above 133 falls outside Digital and throws.
            string word = Class1.Bu0(Class1.ConvertString((i <= 50 ? i : 0x8000 + Digital[i - 51]).ToString(), 10, 16), 4);
            // Swaps the two character pairs, so a word "ABCD" comes back as "CDAB".
            return word.Substring(2, 2) + word.Substring(0, 2);
        }

        /// <summary>
        /// Puts text into Frm_Main.WriteDataBuf[line] from column on and saves the working file.
        /// </summary>
        public static void SaveField(int line, int column, string text)
        {
            string d = Frm_Main.WriteDataBuf[line];
            // Replaces exactly text.Length characters, so the line keeps its length; for example
            // "ABCDEFGH" with column 2 and "xy" gives "ABxyEFGH". Substring throws if column plus
            // text.Length runs past the line's end.
            Frm_Main.WriteDataBuf[line] = d.Substring(0, column) + text + d.Substring(column + text.Length);
            // Every call writes out the whole buffer, not just the changed line.
            Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);
        }
    }
}
