namespace App.Licensing
{
    using System;

    internal partial class License
    {
        /// <summary>
        /// Reads the text between &lt;tag&gt; and &lt;/tag&gt; in the application data; null when the tag
        /// is absent.
        /// </summary>
        private string ReadTagValue(string tag)
        {
            string startTag = "<" + tag + ">";
            int start = this.ApplicationData.IndexOf(startTag, StringComparison.Ordinal);
            if (start < 0)
            {
                return null;
            }

            start += startTag.Length;
            int end = this.ApplicationData.IndexOf("</" + tag + ">", start, StringComparison.Ordinal);
            if (end < 0)
            {
                return null;
            }

            return this.ApplicationData.Substring(start, end - start);
        }
    }
}
