/*
 * Extracts text from HTML or plain strings in three ways: XPath selection through HtmlAgilityPack,
 * regular-expression matching, and cutting between marker strings. XpathScrap and RegexScrap
 * signal failure by throwing XpathException or RegexException. The marker functions instead return
 * an empty-string result when a marker is absent. SplitScrap calls GetBetween again on each
 * remainder it returns, until no marker pair is left.
 */
using HtmlAgilityPack;
using Scraper_csharp.Scraper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Scraper_csharp
{
    public class XpathScrapArgs
    {
        /// <summary>
        /// When true, XpathScrap puts every matched node into one cell and follows each value with
        /// ';'. When false, each node gets its own cell.
        /// </summary>
        public bool single_row;
    }
    public class ScrapFunctions
    {

        /// <summary>
        /// The attribute picks what is read: innerhtml/ih, outerhtml/oh or innertext/it in any
        /// letter case, otherwise a named attribute; null or empty means inner text. Example: two
        /// matched nodes with text A and B give ["A", "B"], or ["A;B;"] with single_row.
        /// </summary>
        public static string[] XpathScrap(string SourceCode, string Xpath,string attribute, XpathScrapArgs args)
        {
            if (Xpath == null)
            {
                throw new Exception("xpath was empty");
            }
            if (attribute == null || attribute == "")
            {
                attribute = "innertext";
            }
            // ElementsFlags is a static table, so once any xpath mentioning option has run, every
            // later parse in the process treats option elements the same way.
            if (Xpath.Contains("option"))
            {
                HtmlAgilityPack.HtmlNode.ElementsFlags.Remove("option");
            }
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            try
            {
                doc.LoadHtml(SourceCode);
            }
            catch (Exception e)
            {
                throw new XpathException("Couldn't load page", e);
            }

            HtmlAgilityPack.HtmlNodeCollection Source;
            try
            {
                Source = doc.DocumentNode.SelectNodes(Xpath);
            }
            catch (Exception e)
            {
                throw new XpathException("Couldn't select the xpath", e);
            }
            // SelectNodes gives null rather than an empty collection when nothing matches, and
            // that case throws below.
            if (Source != null)
            {
                string[] output;
                if (args.single_row)
                {
                    output = new string[1];
                }
                else
                {
                    output = new string[Source.Count()];
                }
                // j is the output slot. It only advances outside single-row mode, so in single-row
                // mode every value lands in slot 0. Slots start null, and += onto null yields just
                // the appended text.
                int j = 0;
                foreach (HtmlNode node in Source)
                {
                    switch (attribute.ToLower())
                    {
                        case "innerhtml":
                        case "ih":
                            output[j] += node.InnerHtml;
                            break;
                        case "outerhtml":
                        case "oh":
                            output[j] += node.OuterHtml;
                            break;
                        case "innertext":
                        case "it":
                            output[j] += node.InnerText;
                            break;
                        default:
                            if (node.Attributes.Contains(attribute))
                            {
                                output[j] += node.GetAttributeValue(attribute, "");
                                break;
                            }
                            else  {
                                // A missing attribute throws only while j is 0, which means on the
                                // first node, or on any node in single-row mode. Later nodes get
                                // an empty cell instead.
                                if (j == 0)
                                {
                                    throw new XpathException("Attribute not found", null);
                                }
                                else {
                                    output[j] += "";
                                }
                                break;
                            }
                    }
                    if (args.single_row)
                    {
                        output[j] += ";";
                    }
                    else
                    {
                        j++;
                    }
                }
                return output;
            }
            else
            {
                throw new XpathException("nothing found with the provided xpath (" + Xpath + ") with attribute (" + attribute + ")", null);
            }
        }

        /// <summary>
        /// Returns the whole text of the first match and ignores capture groups. A null or empty
        /// pattern returns an empty string without matching, and no match throws RegexException.
        /// </summary>
        public static string RegexScrap(string data, string Regex)
        {
            if (Regex == null || Regex == "")
            {
                return "";
            }
            System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex(Regex);

            Match match =
                pattern.Match(data);

                if (match.Success)
                {
                    return match.Value;
                }
                else
                {
                    throw new RegexException("Coudln't find any matches. xpath data ('" + data +"') , Regex ('"+Regex+"')", null);
                }
        }
        /// <summary>
        /// Example: source "a[1]b[2]c" with first "[" and second "]" splits into "a", "1]b" and
        /// "2]c". The leading piece is skipped, giving "1" and "2". A piece lacking second is
        /// dropped, and if either marker is absent the result is one empty string, not an empty
        /// array.
        /// </summary>
        public static string[] getBetweenArray(string source, string first, string second)
        {
            if (source.Contains(first) && source.Contains(second))
            {
                List<string> foundArray = new List<string>();
                foreach (string firstElement in source.Split(new string[] { first }, StringSplitOptions.None).Skip(1).ToArray())
                {
                    if (firstElement.Contains(second)) {
                        foundArray.Add(firstElement.Split(new string[] { second }, StringSplitOptions.None)[0]);
                    }
                }

                return foundArray.ToArray();
            }
            return new string[] { "" };
        }
        /// <summary>
        /// Example: source "x&lt;a&gt;1&lt;/a&gt;&lt;a&gt;2&lt;/a&gt;" with markers "&lt;a&gt;" and
        /// "&lt;/a&gt;". GetBetween gives "1" and the remainder "&lt;a&gt;2&lt;/a&gt;", then the
        /// loop gives "2" and the remainder "", so the result is ["1", "2"]. Without markers the
        /// result is one empty string.
        /// </summary>
        public static string[] SplitScrap(string SourceCode, string FirstWord, string SecondWord)
        {
            string[] found = GetBetween(SourceCode, FirstWord, SecondWord);
            List<string> found_elements = new List<string>();
            found_elements.Add(found[0]);
            string remaining_source = found[1];
            while (remaining_source.Contains(FirstWord)&&remaining_source.Contains(SecondWord))
            {
                string[] next = GetBetween(remaining_source, FirstWord, SecondWord);
                found_elements.Add(next[0]);
                remaining_source = next[1];
            }

            string[] outputArray = new string[found_elements.Count];

            int i = 0;
            foreach (string s in found_elements)
            {
                outputArray[i] = s;
                i++;
            }

            return outputArray;
        }


        /// <summary>
        /// Returns the text between the first FirstWord and the next SecondWord, then the text
        /// from the second FirstWord on. That remainder starts with the marker, so SplitScrap finds
        /// the next piece in it. When a marker is missing, both elements are empty.
        /// </summary>
        public static string[] GetBetween(string SourceCode, string FirstWord, string SecondWord)
        {//this ignores if there are more than 1 occurence of the second word

            if (SourceCode.Contains(FirstWord)&& SourceCode.Contains(SecondWord))
            {
                string[] pieces = SourceCode.Split(new string[] { FirstWord }, StringSplitOptions.None);//SplitScrap from "first"
                string[] found = pieces[1].Split(new string[] { SecondWord }, StringSplitOptions.None);
                string remaining = "";
                // Rebuilding from pieces[2] onward puts FirstWord back before each piece, so the
                // remainder begins at the second FirstWord. Any text after SecondWord inside
                // pieces[1] is dropped.
                for (int j = 2; j < pieces.Count(); j++)
                {
                    remaining += FirstWord + pieces[j];
                }
                return new string[] { found[0], remaining };
            }
            return new string[] { "", "" };

        }
    }

    public class XpathException : Exception
    {
        string message;
        /// <summary>
        /// Setting Message1 also changes what Message returns, since both read the same field.
        /// </summary>
        public string Message1 { get { return message; } set { message = value; } }

        public override string Message
        {
            get { return message; }
        }
        /// <summary>
        /// The cause is passed to the base constructor, so it is the InnerException. Message
        /// returns the text given here or set through Message1.
        /// </summary>
        public XpathException(string message, Exception originalException) : base(message, originalException)
        {
            this.message = message;
            this.originalException = originalException;
        }
        Exception originalException;
    }
    public class RegexException : Exception
    {
        string message;
        public string Message1 { get { return message; } set { message = value; } }

        public override string Message
        {
            get { return message; }
        }
        /// <summary>
        /// Unlike XpathException, this calls the parameterless base constructor, so InnerException
        /// stays null and the cause is held only in the private field. Message still returns the
        /// text given here.
        /// </summary>
        public RegexException(string message, Exception originalException)
        {
            this.message = message;
            this.originalException = originalException;
        }
        Exception originalException;
    }
}
