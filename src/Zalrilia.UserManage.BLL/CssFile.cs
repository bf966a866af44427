/*
 * Writes a fixed stylesheet to a path the caller gives, replacing any file already at that path.
 * The single static method sends every CSS rule as a literal line through one StreamWriter, in a
 * set order: element-level base rules, a few helper classes, note classes, report title classes,
 * then five near-identical table palettes suffixed _A to _E. Nothing is read back or computed, so
 * changing the output means editing the literal lines. Class names written here must match the
 * markup that uses them. The file is complete only after the final Close call flushes the writer.
 */
using System;
using System.IO;

namespace Zalrilia.UserManage.BLL
{

	//样式表文件
	internal static class CssFile
	{
		/// <summary>
		/// Takes a file path and returns nothing; the output is the file on disk. The directory
		/// must already exist, because StreamWriter does not create folders and throws
		/// DirectoryNotFoundException otherwise. A null path throws ArgumentNullException and an
		/// empty one throws ArgumentException.
		/// </summary>
		internal static void CreateCssFile(string cssfile)
		{
			// Passing false for append truncates an existing file, so each call rebuilds the sheet
			// from scratch instead of appending a second copy of every rule. This constructor
			// writes UTF-8 without a byte-order mark, and every line written here is plain ASCII.
			// Each WriteLine ends its text with Environment.NewLine.
			StreamWriter writer = new StreamWriter(cssfile,false); 

			// Body rules come first so the later, more specific class rules can override them.
			// margin:auto together with text-align:center centres inline content. The 12px base
			// size is inherited by any element that sets no font-size of its own.
			writer.WriteLine("body ");
			writer.WriteLine("{");
			writer.WriteLine("	padding:0px;");
			writer.WriteLine("	font-size:12px;");
			writer.WriteLine("	margin:auto;");
			writer.WriteLine("	text-align:center; ");
			writer.WriteLine("}");
			writer.WriteLine("");
			// Resets margin and padding to zero on the listed elements, so spacing comes only from
			// the class rules below. word-wrap:break-word lets long unbroken strings wrap inside
			// their box instead of overflowing it.
			writer.WriteLine("div, h1, h2, h3, h4p, form, label, input, textarea, img, span ");
			writer.WriteLine("{");
			writer.WriteLine("	margin:0;");
			writer.WriteLine("	padding:0;");
			writer.WriteLine("	word-wrap:break-word;");
			writer.WriteLine("}");
			writer.WriteLine("");
			// pre-wrap keeps the whitespace and line breaks of preformatted text but still wraps
			// long lines to the width of the container.
			writer.WriteLine(" pre {");
			writer.WriteLine("	white-space: pre-wrap; /* css-3 */");
			writer.WriteLine("}");
			writer.WriteLine("");
			writer.WriteLine("ul ");
			writer.WriteLine("{");
			writer.WriteLine("	margin:0;");
			writer.WriteLine("	padding:0;");
			writer.WriteLine("	list-style-type:none;");
			writer.WriteLine("}");
			writer.WriteLine("");
			// table-layout:fixed sizes columns from the table and first-row widths rather than
			// from cell content, so the 120px widths in TDL and TDR hold. Combined with word-wrap,
			// long cell text wraps instead of stretching a column. margin:auto centres the table
			// within its parent.
			writer.WriteLine("table");
			writer.WriteLine("{");
			writer.WriteLine("	margin:auto;");
			writer.WriteLine("	line-height:15px;");
			writer.WriteLine("	table-layout: fixed;");
			writer.WriteLine("	word-wrap:break-word;");
			writer.WriteLine("	border-collapse:collapse; 			");
			writer.WriteLine("}");
			writer.WriteLine("");
			// .Line draws only a 1px solid bottom border and zeroes the margin, so it can
			// underline a block without adding space around it.
			writer.WriteLine(".Line");
			writer.WriteLine("{");
			writer.WriteLine("    border-bottom-style:solid; ");
			writer.WriteLine("    border-bottom-color:Black; ");
			writer.WriteLine("    border-bottom-width:1px; ");
			writer.WriteLine("	margin:0;     ");
			writer.WriteLine("}");
			writer.WriteLine("");
			// TDL and TDR differ only in text alignment; both fix the width at 120px, so paired
			// cells keep equal widths across rows.
			writer.WriteLine(".TDL");
			writer.WriteLine("{");
			writer.WriteLine("	text-align:left;");
			writer.WriteLine("	width:120px;");
			writer.WriteLine("}");
			writer.WriteLine("");
			writer.WriteLine(".TDR");
			writer.WriteLine("{");
			writer.WriteLine("	text-align:right;");
			writer.WriteLine("	width:120px;");
			writer.WriteLine("}");
			writer.WriteLine("");
			// The Note classes style three blocks: NoteTitle, NoteTime and NoteText. Each is
			// centred horizontally with auto left and right margins and pushed down by its own top
			// margin (10px, 10px and 20px).
			writer.WriteLine("/*----------------------------Note Html CSS ---------------*/");
			writer.WriteLine(".NoteTitle");
			writer.WriteLine(" {");
			writer.WriteLine("	height:25px; ");
			writer.WriteLine("	line-height:25px;");
			writer.WriteLine("	font-size:16px; ");
			writer.WriteLine("	text-align:center; ");
			writer.WriteLine("	font-weight:bold;");
			writer.WriteLine("	color:#003399;");
			writer.WriteLine("	margin:10px auto 0 auto;");
			writer.WriteLine("}");
			writer.WriteLine(".NoteTime ");
			writer.WriteLine("{");
			writer.WriteLine("	height:22px; ");
			writer.WriteLine("	line-height:22px;	");
			writer.WriteLine("	font-size:12px; ");
			writer.WriteLine("	text-align:center;");
			writer.WriteLine("	margin:10px auto 0px auto;	");
			writer.WriteLine("}");
			// line-height is declared twice in this rule; CSS keeps the later declaration, so the
			// effective value is 20px, not 22px. width:90% with auto side margins leaves 5% free
			// on each side, while the text inside stays left-aligned.
			writer.WriteLine(".NoteText ");
			writer.WriteLine("{ ");
			writer.WriteLine("	width:90%;");
			writer.WriteLine("	line-height:22px;");
			writer.WriteLine("	margin:20px auto 0px auto;");
			writer.WriteLine("	font-size:12px; ");
			writer.WriteLine("	line-height:20px;");
			writer.WriteLine("	text-align:left;");
			writer.WriteLine("	word-wrap:break-word;");
			writer.WriteLine("}");
			writer.WriteLine("");
			// The report section starts with two bold, centred heading classes, RptTitle at 20px
			// and RptBlockHeader at 18px, followed by the palette sets.
			writer.WriteLine("/*---------------------------Report Table Html CSS ---------------- */");
			writer.WriteLine("");
			writer.WriteLine("/*--------------------Report Header Title------------*/");
			writer.WriteLine(".RptTitle ");
			writer.WriteLine("{	");
			writer.WriteLine("	text-align:center; ");
			writer.WriteLine("	font-size:20px;");
			writer.WriteLine("	font-weight:bold;");
			writer.WriteLine("	margin:0;");
			writer.WriteLine("}");
			writer.WriteLine("");
			writer.WriteLine(".RptBlockHeader ");
			writer.WriteLine("{");
			writer.WriteLine("	text-align:center; ");
			writer.WriteLine("	font-size:18px;");
			writer.WriteLine("	font-weight:bold;	");
			writer.WriteLine("	margin:0;");
			writer.WriteLine("}");
			writer.WriteLine("");
			// Palette sets A to D each write the same eight classes. TB sets collapsed borders on
			// the table. TH has a #000000 border and a palette background. TF and TFR use #FFFFFF
			// borders and fill with a #D3D3D3 top edge. TD0 and TD0R use #D3D3D3 borders, and TD1
			// and TD1R add a palette fill to that. A trailing R adds text-align:right. Between
			// sets, only the suffix and the TH and TD1 colours change.
			writer.WriteLine("/* --------------------A Type Style-----------*/");
			writer.WriteLine(".RptTB_A");
			writer.WriteLine("{		");
			writer.WriteLine("    border-collapse:collapse; ");
			writer.WriteLine("}");
			// The TH background is #FFCC66 for set A; the matching values are #FFC080 for B,
			// #FFC0C8 for C, #C0FFFF for D and #FFFFC0 for E.
			writer.WriteLine(".RptTH_A");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#000000; ");
			writer.WriteLine("    background-color:#FFCC66;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			// Setting border-color to #FFFFFF and then border-top-color to #D3D3D3 works because
			// the later longhand overrides only the top edge. The other three edges match the
			// #FFFFFF background.
			writer.WriteLine(".RptTF_A");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#FFFFFF; ");
			writer.WriteLine("    background-color:#FFFFFF;");
			writer.WriteLine("    border-top-color:#D3D3D3;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			// TFR repeats TF and adds text-align:right, so a cell changes its alignment just by
			// switching class name.
			writer.WriteLine(".RptTFR_A");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#FFFFFF;");
			writer.WriteLine("    background-color:#FFFFFF;");
			writer.WriteLine("    border-top-color:#D3D3D3;");
			writer.WriteLine("    text-align:right; ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			// TD0 declares no background, so it shows whatever the table or page behind it paints.
			// TD1 below differs from it only by adding a fill.
			writer.WriteLine(".RptTD0_A");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD0R_A");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("	text-align:right; ");
			writer.WriteLine("	border-width:1px;");
			writer.WriteLine("}");
			// The TD1 fill is #FFECC4 for set A; the matching values are #FFEAD4 for B, #FFEEF1
			// for C, #F0FFFF for D and #FFFFE1 for E. Each R variant repeats the same fill.
			writer.WriteLine(".RptTD1_A");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    background-color:#FFECC4;  ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD1R_A");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    background-color:#FFECC4;");
			writer.WriteLine("	text-align:right; ");
			writer.WriteLine("	border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine("");
			// Set B repeats set A's eight classes with the _B suffix; only the TH and TD1 colours
			// change.
			writer.WriteLine("/* --------------------B Type Style-----------*/");
			writer.WriteLine(".RptTB_B");
			writer.WriteLine("{		");
			writer.WriteLine("    border-collapse:collapse; ");
			writer.WriteLine("}");
			writer.WriteLine(".RptTH_B");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#000000; ");
			writer.WriteLine("    background-color:#FFC080;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTF_B");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#FFFFFF; ");
			writer.WriteLine("    background-color:#FFFFFF;");
			writer.WriteLine("    border-top-color:#D3D3D3;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTFR_B");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#FFFFFF;");
			writer.WriteLine("    background-color:#FFFFFF;");
			writer.WriteLine("    border-top-color:#D3D3D3;");
			writer.WriteLine("    text-align:right; ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD0_B");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD0R_B");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("	text-align:right; ");
			writer.WriteLine("	border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD1_B");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    background-color:#FFEAD4;  ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD1R_B");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    background-color:#FFEAD4;");
			writer.WriteLine("	text-align:right; ");
			writer.WriteLine("	border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine("");
			// Set C follows the same eight-class pattern with the _C suffix and its own TH and TD1
			// colours.
			writer.WriteLine("/* --------------------C Type Style-----------*/");
			writer.WriteLine(".RptTB_C");
			writer.WriteLine("{		");
			writer.WriteLine("    border-collapse:collapse; ");
			writer.WriteLine("}");
			writer.WriteLine(".RptTH_C");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#000000; ");
			writer.WriteLine("    background-color:#FFC0C8;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTF_C");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#FFFFFF; ");
			writer.WriteLine("    background-color:#FFFFFF;");
			writer.WriteLine("    border-top-color:#D3D3D3;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTFR_C");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#FFFFFF;");
			writer.WriteLine("    background-color:#FFFFFF;");
			writer.WriteLine("    border-top-color:#D3D3D3;");
			writer.WriteLine("    text-align:right; ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD0_C");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD0R_C");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("	text-align:right; ");
			writer.WriteLine("	border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD1_C");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    background-color:#FFEEF1;  ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD1R_C");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    background-color:#FFEEF1;");
			writer.WriteLine("	text-align:right; ");
			writer.WriteLine("	border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine("");
			// Set D follows the same eight-class pattern with the _D suffix and its own TH and TD1
			// colours.
			writer.WriteLine("/* --------------------D Type Style-----------*/");
			writer.WriteLine(".RptTB_D");
			writer.WriteLine("{		");
			writer.WriteLine("    border-collapse:collapse; ");
			writer.WriteLine("}");
			writer.WriteLine(".RptTH_D");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#000000; ");
			writer.WriteLine("    background-color:#C0FFFF;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTF_D");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#FFFFFF; ");
			writer.WriteLine("    background-color:#FFFFFF;");
			writer.WriteLine("    border-top-color:#D3D3D3;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTFR_D");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#FFFFFF;");
			writer.WriteLine("    background-color:#FFFFFF;");
			writer.WriteLine("    border-top-color:#D3D3D3;");
			writer.WriteLine("    text-align:right; ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD0_D");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD0R_D");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("	text-align:right; ");
			writer.WriteLine("	border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD1_D");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    background-color:#F0FFFF;  ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD1R_D");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    background-color:#F0FFFF;");
			writer.WriteLine("	text-align:right; ");
			writer.WriteLine("	border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine("");
			// Set E writes seven classes, not eight. There is no RptTFR_E rule, and RptTF_E itself
			// carries text-align:right, so markup using the E palette gets right alignment from
			// RptTF_E.
			writer.WriteLine("/* --------------------E Type Style-----------*/");
			writer.WriteLine(".RptTB_E");
			writer.WriteLine("{		");
			writer.WriteLine("    border-collapse:collapse; ");
			writer.WriteLine("}");
			writer.WriteLine(".RptTH_E");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#000000; ");
			writer.WriteLine("    background-color:#FFFFC0;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTF_E");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#FFFFFF; ");
			writer.WriteLine("    background-color:#FFFFFF;");
			writer.WriteLine("    border-top-color:#D3D3D3;");
			writer.WriteLine("    text-align:right; ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD0_E");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD0R_E");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("	text-align:right; ");
			writer.WriteLine("	border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD1_E");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    background-color:#FFFFE1;  ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			writer.WriteLine(".RptTD1R_E");
			writer.WriteLine("{");
			writer.WriteLine("    border-style:solid; ");
			writer.WriteLine("    border-color:#D3D3D3;");
			writer.WriteLine("    background-color:#FFFFE1;");
			writer.WriteLine("    text-align:right; ");
			writer.WriteLine("    border-width:1px;");
			writer.WriteLine("}");
			
			// Close flushes the buffered text and releases the file handle. Until it runs, the
			// file on disk may be empty or partial and stays held by this writer.
			writer.Close();
		}
	}
}
