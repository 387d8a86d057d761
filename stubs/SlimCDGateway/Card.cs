// Stand-in for the SlimCD payment gateway: reads the card of a sale, keyed, swiped, from an encrypted
// reader frame (masked, as this stand-in has no key) or from a chip's EMV tags.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SlimCDGateway
{
    public class Card
    {
        private static readonly Regex Track = new Regex(
            "%B(?<number>[0-9*]{12,19})\\^[^^]*\\^(?<year>\\d{2})(?<month>\\d{2})|;(?<number>[0-9*]{12,19})=(?<year>\\d{2})(?<month>\\d{2})");

        public string Number;
        public int ExpYear;
        public int ExpMonth;
        public string EntryMode;
        public Dictionary<string, string> Tags;

        // Returns null where the request holds no card data that can be read.
        public static Card Read(NameValueCollection request)
        {
            if (!string.IsNullOrEmpty(request["emvtags"]))
                return FromTags(request["emvtags"]);
            string trackdata = request["trackdata"];
            if (!string.IsNullOrEmpty(trackdata))
            {
                byte[] frame = Bytes(trackdata);
                if (frame != null && trackdata.StartsWith("02") && trackdata.EndsWith("03"))
                    trackdata = Encoding.GetEncoding("ISO-8859-1").GetString(frame);
                Match track = Track.Match(trackdata);
                return track.Success ? Create(track.Groups["number"].Value, track.Groups["year"].Value, track.Groups["month"].Value, "SWIPED") : null;
            }
            return Create(request["cardnumber"], request["expyear"], request["expmonth"], "KEYED");
        }

        private static Card FromTags(string emvtags)
        {
            byte[] data = Bytes(emvtags);
            if (data == null)
                return null;
            Dictionary<string, string> tags = new Dictionary<string, string>();
            ReadTags(data, 0, data.Length, tags);
            string value;
            Match track2 = Regex.Match(tags.TryGetValue("57", out value) ? value : "", "^(\\d{12,19})D(\\d{4})");
            string number = tags.TryGetValue("5A", out value) ? value.TrimEnd('F') : track2.Groups[1].Value;
            string expiry = tags.TryGetValue("5F24", out value) ? value : track2.Groups[2].Value;
            if (expiry.Length < 4)
                return null;
            Card card = Create(number, expiry.Substring(0, 2), expiry.Substring(2, 2), "CHIP");
            if (card != null)
                card.Tags = tags;
            return card;
        }

        // BER-TLV: each tag's value by its tag, hex, with the tags inside constructed ones (templates) opened.
        private static void ReadTags(byte[] data, int start, int end, Dictionary<string, string> tags)
        {
            int i = start;
            while (i < end)
            {
                int tagStart = i;
                bool more = (data[i++] & 0x1F) == 0x1F;
                while (more && i < end)
                    more = (data[i++] & 0x80) != 0;
                string tag = Hex(data, tagStart, i - tagStart);
                if (i >= end)
                    return;
                int length = data[i++];
                if (length > 0x80)
                {
                    int count = length - 0x80;
                    for (length = 0; count > 0 && i < end; count--)
                        length = length * 256 + data[i++];
                }
                if (length > end - i)
                    return;
                tags[tag] = Hex(data, i, length);
                if ((data[tagStart] & 0x20) != 0)
                    ReadTags(data, i, i + length, tags);
                i += length;
            }
        }

        private static Card Create(string number, string year, string month, string entryMode)
        {
            if (!Regex.IsMatch(number + " " + year + " " + month, "^[0-9*]{12,19} (\\d{2}|\\d{4}) (0?[1-9]|1[0-2])$"))
                return null;
            Card card = new Card();
            card.Number = number;
            card.ExpYear = year.Length == 2 ? 2000 + int.Parse(year) : int.Parse(year);
            card.ExpMonth = int.Parse(month);
            card.EntryMode = entryMode;
            return card;
        }

        public string Type
        {
            get
            {
                if (this.Number.StartsWith("4"))
                    return "VISA";
                if (Regex.IsMatch(this.Number, "^3[47]"))
                    return "AMEX";
                if (Regex.IsMatch(this.Number, "^(5[1-5]|2[2-7])"))
                    return "MC";
                if (Regex.IsMatch(this.Number, "^6(011|5|4[4-9])"))
                    return "DISC";
                return "OTHER";
            }
        }

        // A masked number (an encrypted read) cannot be checked.
        public bool PassesLuhn
        {
            get
            {
                if (this.Number.Contains("*"))
                    return true;
                int sum = 0;
                for (int i = 0; i < this.Number.Length; i++)
                {
                    int digit = this.Number[this.Number.Length - 1 - i] - '0';
                    if (i % 2 == 1)
                        digit = digit * 2 > 9 ? digit * 2 - 9 : digit * 2;
                    sum += digit;
                }
                return sum % 10 == 0;
            }
        }

        public bool Expired
        {
            get { return this.ExpYear * 12 + this.ExpMonth < DateTime.Now.Year * 12 + DateTime.Now.Month; }
        }

        internal static byte[] Bytes(string hex)
        {
            if (!Regex.IsMatch(hex, "^([0-9A-Fa-f]{2})+$"))
                return null;
            return Enumerable.Range(0, hex.Length / 2).Select(i => byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber)).ToArray();
        }

        private static string Hex(byte[] data, int start, int length)
        {
            return string.Concat(data.Skip(start).Take(length).Select(b => b.ToString("X2")));
        }
    }
}
