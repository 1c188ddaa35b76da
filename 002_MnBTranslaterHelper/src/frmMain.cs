/*
 * Pulls translatable text out of a module folder's data files into one CSV per file under a
 * language folder. CreateExtractors builds one LanguageFileExtractor for each data file, pairing a
 * pattern with an extraction strategy and an output path. The Extract button builds that list,
 * runs every extractor and logs counts and errors. The Save button writes each extractor's
 * results, reusing the list from the last Extract when there is one. The extractors field is the
 * only state the two buttons share.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MnB_Translater_Helper
{
    public partial class frmMain : CCWin.Skin_Metro
    {
        /// <summary>
        /// Null until the first Extract press. Save then falls back to fresh, unextracted
        /// extractors, and logs any failure from them for each file.
        /// </summary>
        List<LanguageFileExtractor> extractors;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One extractor for each module file, writing "languages\code\Name.csv" in the module folder.
        /// </summary>
        public static List<LanguageFileExtractor> CreateExtractors(string folder, string language)
        {
            // With folder "C:\mod" and language "cns", Row("skills", "skills.txt", ...) reads
            // "C:\mod\skills.txt" and writes "C:\mod\languages\cns\skills.csv". The parts are
            // joined with plain backslashes.
            LanguageFileExtractor Row(string name, string file, string reg, IExtractStrategy strategy) =>
                new LanguageFileExtractor(name, reg, folder + "\\" + file, folder + "\\languages\\" + language + "\\" + name + ".csv", strategy);
            // The list order is the order in which files are processed and logged. In each pattern
            // the first group captures the prefixed id, for example str_hello, and the later
            // groups capture underscore-joined text fields. The last three files share the default
            // strategy.
            return new List<LanguageFileExtractor>
            {
                Row("dialogs", "conversation.txt", @"\b(dlga_\S+)\s+-?\d+\s+-?\d+\s+(?:-?\d+\s+)*(\S+)", new DialogsExtractorStrategy()),
                Row("game_menus", "menus.txt", @"((?:menu|mno)_\S+)\s+(?:-?\d+\s+)+(\S+)\s+(?:-?\d+\s+)*(\S+)", new GameMenuExtractStrategy()),
                Row("game_strings", "strings.txt", @"\b(str_\S+)\s+(\S+)", new GameStringsExtractStrategy()),
                Row("item_kinds", "item_kinds1.txt", @"\b(itm_\S+)\s+(\S+)\s+\S+\s+\d+\s", new ItemKindsExtractStrategy()),
                Row("parties", "parties.txt", @"\b(p_\S+)\s+(\S+)", new PartiesExtractorStrategy()),
                Row("quests", "quests.txt", @"\b(qst_\S+)\s+(\S+)\s+-?\d+\s+(\S+)", new QuestExtractStrategy()),
                Row("skills", "skills.txt", @"\b(skl_\S+)\s+(\S+)\s+-?\d+\s+-?\d+\s+(\S+)", new SkillsExtractStrategy()),
                Row("skins", "skins.txt", @"\b(skinkey_\S+)\s+-?\d+\s+-?\d+\s+-?[\d.]+\s+-?[\d.]+\s+(\S+)", new SkinsExtractStrategy()),
                Row("troops", "troops.txt", @"\b(trp_\S+)\s+(\S+)\s+(\S+)", new TroopsExtractStrategy()),
                Row("factions", "factions.txt", @"\b(fac_\S+)\s+(\S+)", new DefaultExtractorStrategy()),
                Row("party_templates", "party_templates.txt", @"\b(pt_\S+)\s+(\S+)", new DefaultExtractorStrategy()),
                Row("quick_strings", "quick_strings.txt", @"\b(qstr_\S+)\s+(\S+)", new DefaultExtractorStrategy()),
            };
        }

        private void Log(string line)
        {
            lstLog.Items.Add(line);
            // Scrolls the list so the newest line stays visible.
            lstLog.TopIndex = lstLog.Items.Count - 1;
        }

        private void btnExtract_Click(object sender, EventArgs e)
        {
            // The list is rebuilt on every press, so a changed folder or language takes effect and
            // handlers from an earlier press are not carried over.
            extractors = CreateExtractors(txtModPath.Text, txtLanguage.Text);
            foreach (LanguageFileExtractor extractor in extractors)
            {
                // The handlers are attached before Extract runs, so the start and completion lines
                // appear around the count line.
                extractor.OnExtractStart += args => Log("开始提取：" + args.ExtractorName);
                extractor.OnExtractCompleted += args => Log("提取完成：" + args.ExtractorName);
                extractor.OnFileSaved += args => Log("已保存：" + args.ExtractorName);
                // A failing file, such as a missing one, is logged, and the loop goes on to the
                // next extractor.
                try
                {
                    Log(extractor.Name + " 共 " + extractor.Extract().Count + " 条");
                }
                catch (Exception ex)
                {
                    Log(ex.Message);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The output folder must exist before any extractor writes into it. CreateDirectory
            // does nothing when the folder already exists.
            Directory.CreateDirectory(txtModPath.Text + "\\languages\\" + txtLanguage.Text);
            // Each extractor's save error is caught on its own, so one bad file does not stop the
            // rest from being saved.
            foreach (LanguageFileExtractor extractor in extractors ?? CreateExtractors(txtModPath.Text, txtLanguage.Text))
            {
                try
                {
                    extractor.SaveToFile();
                }
                catch (Exception ex)
                {
                    Log(extractor.Name + "：" + ex.Message);
                }
            }
        }
    }
}
