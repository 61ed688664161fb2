/*
 * Writes a fixed CSS stylesheet into a settings folder beside the running assembly and exposes
 * that folder's path. MakeStyleSheet builds the text, then reads ApplicationPath, which finds the
 * directory on first use and caches it in a static field for later calls.
 */
#region Using Directives

using System;
using System.IO;

#endregion

namespace FreeBibleInterFaithExplorer.Common
{
    public class Tools
    {
        public Tools()
        {
        }

        /// <summary>
        /// An empty string marks the path as not yet found; ApplicationPath fills it once, and
        /// later reads return the cached value.
        /// </summary>
        private static string applicationPath = "";
        public static void MakeStyleSheet()
        {
            // String.Format is called with no arguments so that each doubled brace collapses to
            // one, e.g. '{{' becomes '{', which gives valid CSS braces.
            string stylecontent = String.Format(@"
       
      .Title {{FONT-FAMILY:verdana; FONT-SIZE: 12pt; FONT-WEIGHT: bolder; COLOR:black;}}

	  table.Header {{
		border-top:solid 1px #cccccc;
		border-bottom:solid 1 px #cccccc;
		background-color:#eeeeee;
		width:100%;
		border-collapse:collapse;
		margin:0px;
	  }}

	  table.Header TD {{
		color:#666666;
		padding:4px;
		text-transform:uppercase;
		font-family:verdana,arial,helvetica,sans-serif;
		font-size:14pt;
		line-height:bold;
		width:100%;
        
		 
	  }}

	   .GreyBox {{
			border-right: dimgray 1px solid;
			padding-right: 5px;
			border-top: dimgray 1px solid;
			padding-left: 5px;
			font-size: 14pt;
			padding-bottom: 5px;
			margin: 10px;
			border-left: dimgray 1px solid;
			padding-top: 5px;
			border-bottom: dimgray 1px solid;
			font-family: Verdana;
			border-collapse: collapse;
			background-color: #eeeeee;
	  }} 



       .Warning {{
			color:#95973e;
			border-style: solid;
			border-width:1;
			padding 2 2 2 2 ;
			background-color: #ffffc4;
			line-height: 110%;
            font-size:65%;
        }}
       .SearchResult {{
			color:#000000;
			background-color: #ffff00;
        }}
       .SearchResultBox {{

			background-color: #ffff00;
        }}

      BODY {{
            vertical-align: top; 
            background-color:white;
            margin: 0 0 0 0;padding: 0 0 0 0;
            }}

}}
        ");

            // File.CreateText creates or overwrites Style.css, and it throws if the settings
            // folder does not already exist under the application path.
            StreamWriter sw = File.CreateText(ApplicationPath + @"\settings\Style.css");
            sw.Write(stylecontent);
            sw.Close();
        }

        public static string ApplicationPath
        {
            get
            {
                if (applicationPath == "")
                {
                    applicationPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                }
                // A "@\" sequence is rewritten as a plain backslash; Replace acts on every
                // occurrence in the path, not only the trailing one.
                if (applicationPath.EndsWith(@"@\"))
                {
                    applicationPath = applicationPath.Replace(@"@\", @"\");
                }
                return applicationPath;
            }
        }
    }
}
