/*
 * Bundles a few actions: opening a fixed web page, downloading a text body named by the caller
 * into the shared Global alltext slot, showing AllTextForm as a modal dialog, and a
 * character-by-character substring replacement helper. Apart from the download's write into
 * Global, these methods share no state with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

using System.Net;
using System.IO;

namespace zimeiti
{
    class BoundObjectCommon
    {

        public void getzcm()
        {
            // The address goes to Process.Start, so the system's handler for web addresses opens
            // it; the call does not wait for the page.
            System.Diagnostics.Process.Start("http://www.vendor.example/#pricingWrap");
        }

        public void settexturl(string str)
        {
            Console.Write("settexturl内容：" + str);

            // str is appended exactly as given, with no escaping, so any path segments or query
            // text in it become part of the request address.
            string texturl = "http://files.example/" + str;

            // The using blocks dispose the reader, the stream and the response in reverse order
            // even if reading throws; nothing here catches errors, so a failed request propagates
            // to the caller.
            using (HttpWebResponse response = MyHttp.CreateGetHttpResponse(texturl, null, null, null))
            using (Stream stream = response.GetResponseStream())
            using (StreamReader sr = new StreamReader(stream))
            {
                string strs = sr.ReadToEnd();
                Console.Write("返回内容：" + strs);

                Global.setalltext(strs);
            }
        }

        /**
         * 显示联想词窗口
         * **/
        public void showalltextform()
        {
            AllTextForm allTextForm = new AllTextForm();
            allTextForm.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks this call until the form closes.
            allTextForm.ShowDialog();
        }

        /**
         * 替换
         * **/
        public static string Replace(string originalString, string strToBeReplaced, string strToReplace)
        {
            String result = null;
            char[] originalCharArr = originalString.ToCharArray();
            char[] strToBeReplacedCharArr = strToBeReplaced.ToCharArray();
            char[] strToReplaceCharArr = strToReplace.ToCharArray();
            List<char> list = new List<char>();
            for (int i = 0; i < originalCharArr.Count(); i++)
            {
                // strToBeReplaced must be non-empty, because its first char is indexed without a
                // check. Matching runs left to right without overlap: Replace("aaa","aa","b")
                // matches at 0, jumps i to 1, then the last 'a' fails and is copied, giving "ba".
                if (originalCharArr[i] == strToBeReplacedCharArr[0])
                {
                    bool isEquals = false;
                    for (int j = 0; j < strToBeReplacedCharArr.Count(); j++)
                    {
                        if (((i + j) < originalCharArr.Count()) && (originalCharArr[i + j] == strToBeReplacedCharArr[j]))
                        {
                            isEquals = true;
                        }
                        else
                        {
                            isEquals = false;
                            break;
                        }
                    }
                    if (isEquals)
                    {
                        i = i + strToBeReplacedCharArr.Count() - 1;
                        for (int j = 0; j < strToReplaceCharArr.Count(); j++)
                        {
                            list.Add(strToReplaceCharArr[j]);
                        }
                    }
                    else
                    {
                        list.Add(originalCharArr[i]);
                    }
                }
                else
                {
                    list.Add(originalCharArr[i]);
                }
            }
            result = String.Join("", list);
            return result;
        }


    }
}
