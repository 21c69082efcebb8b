/*
 * Turns serial-port settings into display text. It holds fixed lists of baud rates and data
 * formats, and builds "N bits - parity - N stopbit(s)" strings from either letter or numeric
 * parity codes. Both DataFormatString overloads convert parity through ParityToStr.
 */
namespace SmartExplorer
{
    class Comport
    {
        public static string[] strSupportedBaudRates = new string[] {"1200 baud", "2400 baud", "4800 baud", "9600 baud", "19200 baud", "38400 baud"};

        public static string[] strSupportedDataFormats = new string[] {
                "8 bits - none - 1 stopbit", "8 bits - even - 1 stopbit", "8 bits - odd - 1 stopbit",
                "8 bits - none - 2 stopbits", "8 bits - even - 2 stopbits", "8 bits - odd - 2 stopbits"
                };

        public static string ParityToStr(ushort iparity)
        {
            // Code 0 maps to none and 1 to odd; any other value gives "even", so 2 or 7 both give
            // "even".
            string sparity = (iparity == 0 ? "none" : (iparity == 1 ? "odd" : "even"));
            return sparity;
        }

        public static string ParityToStr(char cparity)
        {
            // Uppercasing makes 'n' and 'N' equivalent; any letter other than N or O gives "even".
            cparity = char.ToUpper(cparity);
            string sparity = (cparity == 'N' ? "none" : (cparity == 'O' ? "odd" : "even"));
            return sparity;
        }

        public static string DataFormatString(int idatabits, char cparity, int istopbits)
        {
            string sparity = ParityToStr(cparity);
            // Example: (8, 'e', 1) gives "8 bits - even - 1 stopbit", and 2 stop bits give
            // "stopbits", as in strSupportedDataFormats.
            string result = idatabits.ToString() + " bits - " + sparity + " - " + istopbits.ToString() + (istopbits > 1 ? " stopbits" : " stopbit");
            return result;
        }

        /// <summary>
        /// This overload uses the numeric parity codes, so (8, 2, 2) gives "8 bits - even - 2
        /// stopbits".
        /// </summary>
        public static string DataFormatString(ushort idatabits, ushort iparity, ushort istopbits)
        {
            string sparity = ParityToStr(iparity);
            string result = idatabits.ToString() + " bits - " + sparity + " - " + istopbits.ToString() + (istopbits > 1 ? " stopbits" : " stopbit");
            return result;
        }
    }
}
