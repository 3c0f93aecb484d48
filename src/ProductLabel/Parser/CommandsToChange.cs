/*
 * Fixed find-and-replace pairs applied to a template's command text after marker IDs are in place;
 * an empty value deletes the matched text.
 */
using System.Collections.Generic;

namespace ProductLabel.Parser
{
    class CommandsToChange
    {
        /// <summary>
        /// The last key contains &lt;Kod_Kreskowy_Code128&gt;, which exists only after IDsToChange
        /// has replaced its sample digits, so this list must run second.
        /// </summary>
        Dictionary<string, string> list = new Dictionary<string, string>()
        {
            { "!105", string.Empty },
            { "\"128M\"", "\"128\"" },
            { "CI0", "CI31" },
            { "CI28", "CI31" },
            { "N^FD>;<Kod_Kreskowy_Code128>", "N,N,A^FD<Kod_Kreskowy_Code128>" },
        };

        internal Dictionary<string, string> GetList()
        {
            return list;
        }
    }
}
