/*
 * Resolves and prints the current rights, tries a dongle login and prints the layout widths for a
 * chosen language. It reads everything through the library's shared singletons. The cabinet flag
 * is set first because the rights read afterwards depend on it: the tests get different rights
 * from the two modes. The language is applied before its widths are read.
 */
using System;
using System.Linq;
using Common.Params;
using FrameWork.GlobalCommon.CommonApplication;
using FrameWork.GlobalCommon.CommonClass.Authorize;
using FrameWork.GlobalCommon.CommonConst;
using FrameWork.GlobalCommon.CommonMode.AuthorizeHelper;

namespace FrameWork.GlobalCommon.Example
{
    /// <summary>
    /// Usage: Example.exe [cabinet] [language]. Resolves the rights, asks for the dongle and sets
    /// the layout widths, as the program that uses the library does.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            ConstValue.Instance.IsCabinetTool = args.Contains("cabinet");
            // The language is the first argument other than "cabinet", wherever it stands. For
            // example, "cabinet en" gives "en", and "cabinet" alone falls back to "zh-CN".
            var lang = args.FirstOrDefault(a => a != "cabinet") ?? "zh-CN";

            Authorizing authorizing = CommonConstValue.Instance.Authorizing;
            // Reflection prints every public property, so properties added to Authorizing show up
            // without changing this loop.
            foreach (var property in typeof(Authorizing).GetProperties())
            {
                Console.WriteLine(property.Name + ": " + property.GetValue(authorizing));
            }
            Console.WriteLine("authorizingType: " + CommonConstValue.Instance.authorizingType);

            string[] ids;
            // When the login fails, ids can come back null (the tests expect null with no key
            // attached), hence the null check below.
            var loggedIn = DogHelper.Login(1, out ids);
            Console.WriteLine("DogHelper.Login: " + loggedIn + ", ids: " + (ids == null ? "null" : string.Join(",", ids)));

            LangParamsValue.Instance.SetLangChange(lang);
            Console.WriteLine("Widths for " + lang + ": TitleWidth " + LangParamsValue.Instance.TitleWidth
                + ", TabItemWidth " + LangParamsValue.Instance.TabItemWidth + ", CorrectWidth " + LangParamsValue.Instance.CorrectWidth);
        }
    }
}
