/*
 * Finds a default HTML page and shows it in a WinForms WebBrowser. HasPage probes three sources in
 * order and records only the first one found: a Default.html file next to the assembly, a Base64
 * app setting, or an embedded resource. Navigate reads whichever field HasPage set, so HasPage
 * must be read first; otherwise Navigate does nothing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Configuration;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Spire.XLS.Demos
{
    internal class DefaultPage
    {
        private bool? hasDefaultPage = null;
        private string pageUrl = null;
        private byte[] pageData = null;
        private Stream pageStream = null;
        private string pageName = null;

        public bool HasPage
        {
            get
            {
                // The result is cached after the first read, so later reads skip all probing and
                // keep the source chosen then.
                if (this.hasDefaultPage.HasValue)
                    return this.hasDefaultPage.Value;


                Assembly asm = Assembly.GetExecutingAssembly();
                FileInfo asmfile = new FileInfo(asm.Location);
                // The file is looked up beside the executing assembly, not in the working
                // directory.
                FileInfo pagefile = new FileInfo(Path.Combine(asmfile.Directory.FullName, @"Default.html"));
                if (pagefile.Exists)
                {
                    this.pageUrl = pagefile.FullName;
                    return (this.hasDefaultPage = true).Value;
                }

                string str = ConfigurationManager.AppSettings["Default.html"];
                if (!string.IsNullOrEmpty(str))
                {
                    // The setting holds Base64 text decoded to the raw page bytes; text that is
                    // not valid Base64 makes Convert.FromBase64String throw.
                    this.pageData = Convert.FromBase64String(str);
                    return (this.hasDefaultPage = true).Value;
                }

                string[] resnames = asm.GetManifestResourceNames();
                if (resnames != null && resnames.Length > 0)
                {
                    foreach (string resname in resnames)
                    {
                        // Matches a resource named exactly Default.html or ending in
                        // ".Default.html", so "Spire.XLS.Demos.Default.html" matches but
                        // "MyDefault.html" does not; the first match wins.
                        if (Regex.IsMatch(resname, @"(^|\.)Default\.html$"))
                        {
                            this.pageName = resname;
                            return (this.hasDefaultPage = true).Value;
                        }
                    }
                }

                return (this.hasDefaultPage = false).Value;
            }
        }


        public void Navigate(WebBrowser browser)
        {
            // A file path takes precedence, then the stored bytes, then the resource name.
            if (!string.IsNullOrEmpty(this.pageUrl))
            {
                browser.Navigate(this.pageUrl);
            }
            else
            {
                // Each call replaces the stream handed to the browser, so the previous one is
                // released first.
                if (this.pageStream != null)
                {
                    this.pageStream.Dispose();
                    this.pageStream.Close();
                }

                if (this.pageData != null)
                {
                    // Each call wraps the same bytes in a new stream starting at position zero, so
                    // repeated navigation shows the whole page.
                    this.pageStream = new MemoryStream(this.pageData);
                    browser.DocumentStream = this.pageStream;
                }
                else if (!string.IsNullOrEmpty(this.pageName))
                {
                    Assembly asm = Assembly.GetExecutingAssembly();
                    this.pageStream = asm.GetManifestResourceStream(this.pageName);
                    browser.DocumentStream = this.pageStream;
                }
            }
        }
    }
}
