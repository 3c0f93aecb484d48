/*
 * Maps sample texts found in a raw template to the angle-bracketed marker IDs used by the later
 * steps. Each key is replaced wherever it occurs, in the dictionary's enumeration order, by a
 * plain case-sensitive substring match. Any key text that also appears inside ordinary template
 * content is rewritten as well, so keys must be distinctive enough not to collide.
 */
using System.Collections.Generic;

namespace ProductLabel.Parser
{
    class IDsToChange
    {
        Dictionary<string, string> list = new Dictionary<string, string>()
        {
            { "nazwa_", "<Nazwa_Produktu>" },
            { "222222222222", "<Kod_Kreskowy_EAN13>" },
            { "99999999999999", "<Kod_Kreskowy_Code128>" },
            { "3333333333333", "<Kod_Kreskowy_GS1_Databar>" },
            { "11111111111", "<Kod_Kreskowy_UPCA>" },
            { "7777777", "<Kod_Kreskowy_EAN8>" },
            { "666666", "<Kod_Kreskowy_UPCE>" },
            { "jzl_", "<Cena_Przelicznikowa_Przed_Przecinkiem>" },
            { "j_", "<Cena_Przelicznikowa_Po_Przecinku>" },
            { "pl_", "<Waluta>" },
            { "_jm_", "<Jednostka_Podstawowa>" },
            { "b_", "<Cena_Brutto_Po_Przecinku>" },
            { "bzl_", "<Cena_Brutto_Przed_Przecinkiem>" },
            { "nzl_", "<Cena_Netto_Przed_Przecinkiem>" },
            { "n_", "<Cena_Netto_Po_Przecinku>" },
            { "symbol_", "<Symbol_Produktu>" },
            { "mo_", "<Waga_Objetosc>" },

        };

        internal Dictionary<string, string> GetList()
        {
            return list;
        }
    }
}
