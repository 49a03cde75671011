/*
 * Builds the list of demo categories from app settings. When CategoryList is set, it and the
 * demopath and htmlpath settings are semicolon-separated lists matched by position. When it is
 * missing, one unnamed category is built from the two path settings taken whole. Relative paths
 * are resolved against a root folder.
 */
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
            string[] nameArray, demoPathArray, htmlPathArray;
            string categoryList = ConfigurationManager.AppSettings["CategoryList"];
            string demoPath = ConfigurationManager.AppSettings["demopath"];
            string htmlPath = ConfigurationManager.AppSettings["htmlpath"];

            // The root is the configuration file's folder when that file exists, otherwise the
            // process working directory.
            FileInfo configFile = new FileInfo(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            string rootDir = Directory.GetCurrentDirectory();
            if (configFile.Exists)
                rootDir = configFile.DirectoryName;

            if (categoryList == null)
            {
                // Only empty or dot-prefixed paths are treated as relative: with root C:\App,
                // ".\Demos" becomes C:\App\.\Demos, while "D:\Demos" is kept as it is.
                if (demoPath == string.Empty || demoPath.StartsWith("."))
                    demoPath = Path.Combine(rootDir, demoPath);
                if (htmlPath == string.Empty || htmlPath.StartsWith("."))
                    htmlPath = Path.Combine(rootDir, htmlPath);

                List<DemoCategory> categories = new List<DemoCategory>();
                categories.Add(new DemoCategory { DemoPath = demoPath, HtmlPath = htmlPath });
                return categories;
            }
            else
            {
                // Entry i of each list forms category i. The number of names sets the number of
                // categories, so each path list needs at least as many entries.
                nameArray = categoryList.Split(';');
                demoPathArray = demoPath.Split(';');
                htmlPathArray = htmlPath.Split(';');

                List<DemoCategory> categories = new List<DemoCategory>();
                for (int i = 0; i < nameArray.Length; i++)
                {
                    demoPath = demoPathArray[i];
                    if (demoPath == string.Empty || demoPath.StartsWith("."))
                        demoPath = Path.Combine(rootDir, demoPath);
                    htmlPath = htmlPathArray[i];
                    if (htmlPath == string.Empty || htmlPath.StartsWith("."))
                        htmlPath = Path.Combine(rootDir, htmlPath);
                   
                    // In this branch every category gets a name; in the single-category branch
                    // Name stays null.
                    categories.Add(new DemoCategory { Name = nameArray[i], DemoPath = demoPath, HtmlPath = htmlPath });
                }

                return categories;
            }
        }
    }
}
