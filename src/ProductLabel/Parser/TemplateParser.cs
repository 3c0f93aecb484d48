/*
 * Rewrites a raw template in place. First every sample text becomes its marker ID, then command
 * texts are replaced. This order is needed because one command replacement matches a marker ID
 * that only the first pass produces.
 */
using System;
using System.Collections.Generic;

namespace ProductLabel.Parser
{
    class TemplateParser
    {
        public void Parse(ref string input)
        {
            ChangeIDsTexts(ref input);
            ChangeCommand(ref input);
        }

        void ChangeIDsTexts(ref string input)
        {
            Dictionary<string, string> list = new IDsToChange().GetList();

            foreach (var item in list)
            {
                input = input.Replace(item.Key, item.Value);
            }
        }

        void ChangeCommand(ref string input)
        {
            Dictionary<string, string> list = new CommandsToChange().GetList();

            foreach (var item in list)
            {
                input = input.Replace(item.Key, item.Value);
            }
        }
    }
}
