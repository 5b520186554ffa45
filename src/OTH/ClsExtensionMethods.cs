using System;
using System.Collections.Generic;
using System.Linq;

namespace OTH.Common
{
    public static class ClsExtensionMethods
    {
        private static readonly Random random = new Random();
        private static readonly string[] So = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };

        /// <summary>Random capital letters and digits, e.g. for a payment id.</summary>
        public static string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            lock (random)
                return new string(Enumerable.Range(0, length).Select(i => chars[random.Next(chars.Length)]).ToArray());
        }

        /// <summary>An amount as shown: thousands grouped, decimals only when there are some.</summary>
        public static string toStringChuan(this decimal value)
        {
            return value.ToString("#,##0.##");
        }

        /// <summary>The value as a number, 0 when it is empty or no number.</summary>
        public static decimal toDecimalForce0(this object value)
        {
            decimal d;
            return value != null && value != DBNull.Value && decimal.TryParse(value.ToString(), out d) ? d : 0;
        }

        /// <summary>An amount of money in Vietnamese words, e.g. 150000: "Một trăm năm mươi nghìn đồng".</summary>
        public static string ToStringNumberVN(this decimal value)
        {
            long n = (long)Math.Round(Math.Abs(value));
            string words = n == 0 ? So[0] : Read(n, false);
            words = char.ToUpper(words[0]) + words.Substring(1);
            return (value < 0 ? "Âm " + words.ToLower() : words) + " đồng";
        }

        private static string Read(long n, bool full)
        {
            if (n >= 1000000000)
            {
                string high = Read(n / 1000000000, full) + " tỷ";
                return n % 1000000000 == 0 ? high : high + " " + Read(n % 1000000000, true);
            }
            string[] names = { " triệu", " nghìn", "" };
            long[] sizes = { 1000000, 1000, 1 };
            var words = new List<string>();
            for (int i = 0; i < 3; i++)
            {
                int group = (int)(n / sizes[i] % 1000);
                if (group == 0) continue;
                words.Add(Group(group, full) + names[i]);
                full = true;
            }
            return string.Join(" ", words);
        }

        /// <summary>Three digits; full: read "không trăm" and "linh" as inside a larger number.</summary>
        private static string Group(int g, bool full)
        {
            int h = g / 100, t = g / 10 % 10, u = g % 10;
            var s = new List<string>();
            if (full || h > 0) s.Add(So[h] + " trăm");
            if (t == 0 && u > 0 && (full || h > 0)) s.Add("linh");
            if (t == 1) s.Add("mười");
            else if (t > 1) s.Add(So[t] + " mươi");
            if (u > 0) s.Add(u == 1 && t > 1 ? "mốt" : u == 4 && t > 1 ? "tư" : u == 5 && t > 0 ? "lăm" : So[u]);
            return string.Join(" ", s);
        }
    }

    public static class ClsExtensionMethodsv2
    {
        /// <summary>The first of the texts that is not empty, "" when all are.</summary>
        public static string FirstNonEmptyString(params string[] values)
        {
            return values.FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? "";
        }
    }
}
