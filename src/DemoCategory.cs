using System;
using System.Collections.Generic;
using System.Web;
using System.Configuration;
using System.IO;

namespace Spire.XLS.Demos
{
    internal class DemoCategory
    {
        private string _name;
        private string _demoPath;
        private string _htmlPath;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string DemoPath
        {
            get { return _demoPath; }
            set { _demoPath = value; }
        }

        public string HtmlPath
        {
            get { return _htmlPath; }
            set { _htmlPath = value; }
        }

        public static IList<DemoCategory> GetAllDemoCategories()
        {
            string[] demoArry, pathArry, htmlArry;
            string categoryList = ConfigurationManager.AppSettings["CategoryList"];
            string demoPath = ConfigurationManager.AppSettings["demopath"];
            string htmlPath = ConfigurationManager.AppSettings["htmlpath"];

            FileInfo configFile = new FileInfo(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            string rootDir = Directory.GetCurrentDirectory();
            if (configFile.Exists)
                rootDir = configFile.DirectoryName;

            // Without CategoryList, one unnamed category is built from the single demopath and
            // htmlpath values.
            if (categoryList == null)
            {
                // An empty path or one starting with "." is resolved against the config file's
                // folder. For example, ".\Demos" becomes "<configdir>\.\Demos". If the config file
                // is missing, the current directory is used instead.
                if (demoPath == string.Empty || demoPath.StartsWith("."))
                    demoPath = Path.Combine(rootDir, demoPath);
                if (htmlPath == string.Empty || htmlPath.StartsWith("."))
                    htmlPath = Path.Combine(rootDir, htmlPath);

                List<DemoCategory> categoryList2 = new List<DemoCategory>();
                categoryList2.Add(new DemoCategory { DemoPath = demoPath, HtmlPath = htmlPath });
                return categoryList2;
            }
            else
            {
                // The three settings are split on ";" and matched by position. For example, "A;B"
                // with "p1;p2" gives A→p1 and B→p2. If either path list has fewer entries than
                // CategoryList, the indexing below throws.
                demoArry = categoryList.Split(';');
                pathArry = demoPath.Split(';');
                htmlArry = htmlPath.Split(';');

                List<DemoCategory> categoryList1 = new List<DemoCategory>();
                for (int i = 0; i < demoArry.Length; i++)
                {
                    demoPath = pathArry[i];
                    if (demoPath == string.Empty || demoPath.StartsWith("."))
                        demoPath = Path.Combine(rootDir, demoPath);
                    htmlPath = htmlArry[i];
                    if (htmlPath == string.Empty || htmlPath.StartsWith("."))
                        htmlPath = Path.Combine(rootDir, htmlPath);
                   
                    categoryList1.Add(new DemoCategory { Name = demoArry[i], DemoPath = demoPath, HtmlPath = htmlPath });
                }

                return categoryList1;
            }
        }
    }
}
