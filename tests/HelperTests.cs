/*
 * Drives the helper's form from end to end against a temporary module folder. The tests write
 * sample data files, press Extract and Save through the Designer's wiring, then check the saved
 * CSV lines and the log. The expected lines show each strategy's output format: key|text with
 * underscores turned into spaces, plus extra keys such as _pl, _text, _desc or _door. Some records
 * are left out or merged.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using HelperForm = MnB_Translater_Helper.frmMain;

public class HelperTests
{
    // Two records a file, as the game writes them, with CRLF line ends; menus.txt has LF ones and
    // each option on its own indented line.
    static readonly Dictionary<string, string> ModuleFiles = new Dictionary<string, string>
    {
        ["conversation.txt"] = "dialogsfile version 2\r\n2\r\ndlga_start:close_window 69631 0  1 31 2 -1224979098644774912 1  Hello_there  100  0 NO_VOICEOVER \r\ndlga_start:close_window 69631 0  1 31 2 -1224979098644774912 1  Hello_there  100  0 NO_VOICEOVER \r\n",
        ["menus.txt"] = "menusfile version 1\n 2\nmenu_town 0 You_are_in_{s1}. none 0 2\n mno_walk  0  Walk_around  0  Town_gate\n mno_leave  0  Leave  0  .\nmenu_castle 0 A_castle. none 0 0\n",
        ["strings.txt"] = "stringsfile version 1\r\n2\r\nstr_no_string NO_STRING\r\nstr_hello Hello_{s0}\r\n",
        ["item_kinds1.txt"] = "itemsfile version 3\r\n2\r\n itm_sword Sword Sword 1 sword_mesh 0  4718592 0\r\n itm_shield Shield Shield 1 shield_mesh 0  4718592 0\r\n",
        ["parties.txt"] = "partiesfile version 1\r\n3\r\n 1 0 0 p_main_party Main_Party 256 0 0\r\n 1 1 1 p_town_1 Sargoth 2560 0 0\r\n 1 1 1 p_town_1 Sargoth 2560 0 0\r\n",
        ["quests.txt"] = "questsfile version 1\r\n2\r\nqst_deliver_message Deliver_Message 4 Take_the_letter_to_{s13}. \r\nqst_escort Escort 0 Bring_them_home. \r\n",
        ["skills.txt"] = "skl_trade Trade 1 10 Every_level_reduces_your_trade_penalty.\r\nskl_riding Riding 1 10 Lets_you_ride.\r\n",
        ["skins.txt"] = "skinkey_chin_size 240 7 -0.400000 1.000000 Chin_Size skinkey_chin_forward 230 4 0.000000 -1.000000 Chin_Forward \r\n",
        ["troops.txt"] = "troopsfile version 2\r\ntrp_player Player Player  136314896 0 0 1 0 0\r\ntrp_swadian_recruit Swadian_Recruit Swadian_Recruits  136314896 0 0 1 0 0\r\n",
        ["factions.txt"] = "0 fac_kingdom_1 Kingdom_of_Swadia 0 13421772 \r\n0 fac_kingdom_2 Kingdom_of_Vaegirs 0 13421772 \r\n",
        ["party_templates.txt"] = "pt_village_defenders Village_Defenders 16 0 -1\r\npt_looters Looters 16 0 -1\r\n",
        ["quick_strings.txt"] = "qstr_Hello_there Hello_there\r\nqstr_Bye Bye\r\n",
    };

    /// <summary>
    /// Each call creates a new random folder, so no files from another test leak in. The language
    /// box keeps its Designer default "cns", which Saved relies on.
    /// </summary>
    static (HelperForm form, string folder) Open()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        var form = new HelperForm();
        FormHelper.SetText(form, "txtModPath", folder);
        return (form, folder);
    }

    /// <summary>
    /// Reads the saved CSV for one extractor name from the cns language folder, one entry per line.
    /// </summary>
    static string[] Saved(string folder, string name) =>
        File.ReadAllLines(Path.Combine(folder, "languages", "cns", name + ".csv"));

    /// <summary>
    /// Returns the log lines in the order they were added.
    /// </summary>
    static List<string> Log(Form form) => ((ListBox)form.Controls.Find("lstLog", true)[0]).Items.Cast<string>().ToList();

    [Fact]
    public void ExtractThenSaveWritesEachStrategysEntries()
    {
        var (form, folder) = Open();
        foreach (var file in ModuleFiles)
            File.WriteAllText(Path.Combine(folder, file.Key), file.Value);
        FormHelper.Click(form, "btnExtract");
        FormHelper.Click(form, "btnSave");

        // Menus and options each give a line. An option's trailing Town_gate adds a mno_walk_door
        // key, while the "." after Leave adds none.
        Assert.Equal(new[] { "menu_town|You are in {s1}.", "mno_walk|Walk around", "mno_walk_door|Town gate", "mno_leave|Leave", "menu_castle|A castle." }, Saved(folder, "game_menus"));
        // Items get an extra _pl key from their second name field. Quests add a _text key, and
        // skills add a _desc key.
        Assert.Equal(new[] { "itm_sword|Sword", "itm_sword_pl|Sword", "itm_shield|Shield", "itm_shield_pl|Shield" }, Saved(folder, "item_kinds"));
        Assert.Equal(new[] { "qst_deliver_message|Deliver Message", "qst_deliver_message_text|Take the letter to {s13}.", "qst_escort|Escort", "qst_escort_text|Bring them home." }, Saved(folder, "quests"));
        Assert.Equal(new[] { "skl_trade|Trade", "skl_trade_desc|Every level reduces your trade penalty.", "skl_riding|Riding", "skl_riding_desc|Lets you ride." }, Saved(folder, "skills"));

        // These three expect fewer lines than there are records. p_main_party and trp_player are
        // left out, and the two identical dialog records give one line.
        Assert.Equal(new[] { "p_town_1|Sargoth" }, Saved(folder, "parties"));
        Assert.Equal(new[] { "trp_swadian_recruit|Swadian Recruit", "trp_swadian_recruit_pl|Swadian Recruits" }, Saved(folder, "troops"));
        Assert.Equal(new[] { "dlga_start:close_window|Hello there" }, Saved(folder, "dialogs"));

        // skins.txt holds both records on one line, and the pattern still finds each of them.
        Assert.Equal(new[] { "str_no_string|NO STRING", "str_hello|Hello {s0}" }, Saved(folder, "game_strings"));
        Assert.Equal(new[] { "skinkey_chin_size|Chin Size", "skinkey_chin_forward|Chin Forward" }, Saved(folder, "skins"));
        Assert.Equal(new[] { "fac_kingdom_1|Kingdom of Swadia", "fac_kingdom_2|Kingdom of Vaegirs" }, Saved(folder, "factions"));
        Assert.Equal(new[] { "pt_village_defenders|Village Defenders", "pt_looters|Looters" }, Saved(folder, "party_templates"));
        Assert.Equal(new[] { "qstr_Hello_there|Hello there", "qstr_Bye|Bye" }, Saved(folder, "quick_strings"));
        // The count follows merging: two identical dialog records are counted as 1 entry.
        Assert.Contains("dialogs 共 1 条", Log(form));
        Assert.Contains("已保存：quick_strings", Log(form));
    }

    [Fact]
    public void EnglishFileReplacesTheTextOfItsKeys()
    {
        var (form, folder) = Open();
        File.WriteAllText(Path.Combine(folder, "strings.txt"), ModuleFiles["strings.txt"]);
        Directory.CreateDirectory(Path.Combine(folder, "languages", "en"));
        // A line in the English CSV replaces the text extracted for the same key. Keys without a
        // line there keep their extracted text.
        File.WriteAllText(Path.Combine(folder, "languages", "en", "game_strings.csv"), "str_hello|Hi_{s0}\r\n");
        FormHelper.Click(form, "btnExtract");
        FormHelper.Click(form, "btnSave");
        Assert.Equal(new[] { "str_no_string|NO STRING", "str_hello|Hi {s0}" }, Saved(folder, "game_strings"));
        // A text ending in the English file's carriage return would put "\r" before the line end.
        // This check fails if that carriage return is kept.
        Assert.DoesNotContain("\r" + System.Environment.NewLine, File.ReadAllText(Path.Combine(folder, "languages", "cns", "game_strings.csv")));
    }

    [Fact]
    public void MissingModuleFileAndSaveBeforeExtractAreLogged()
    {
        var (form, folder) = Open();
        // Pressing Save on an empty folder before any Extract logs each file's failure, prefixed
        // with its name, instead of throwing.
        FormHelper.Click(form, "btnSave");
        Assert.Contains("dialogs：请提取后再保存", Log(form));
        FormHelper.Click(form, "btnExtract");
        // The missing conversation.txt is logged, and extraction still goes on to the last
        // extractor, as the quick_strings start line shows.
        Assert.Contains("文件：“" + folder + "\\conversation.txt”不存在！", Log(form));
        Assert.Contains("开始提取：quick_strings", Log(form));
    }
}
