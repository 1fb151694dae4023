using System;

public class SystemPub
{
    /// <summary>0 English, 1 simplified Chinese, 2 traditional Chinese.</summary>
    public static int Language = 0;

    /// <summary>
    /// The English text in English, else the Chinese text.
    /// </summary>
    public static string GetLanguageString(string english, string chinese)
    {
        return Language == 0 ? english : chinese;
    }
}
