using System;
using System.Collections.Generic;

namespace MnB_Translater_Helper
{
    /// <summary>
    /// Turns the content of one module file into entries, with the pattern that names its groups.
    /// </summary>
    public interface IExtractStrategy
    {
        List<Key_Value> Extract(string reg, string content);
    }
}
