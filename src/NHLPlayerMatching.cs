/*
 * Matches NHL statistics entries to AHF roster entries, and finds and merges duplicate roster
 * entries, with two WinForms dialogs for the cases a person must decide. Plan builds one Row per
 * distinct stats ID and picks a target by ID or exact name, flagging the rest for review. Resolve
 * shows MatchingDialog for the flagged rows and then Apply, which validates again and writes
 * names, IDs and AHFTeam back. FindDuplicates, DuplicateDialog and ApplyDuplicates follow the same
 * order of propose, confirm, validate and apply. Player wraps either roster type so both share one
 * code path, and Save writes the four XML files with backups and rollback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Yleisfunktiot;

namespace Peli
{
  internal static class NHLPlayerMatching
  {
    /// <summary>
    /// Later is the first member, so it is the default Choice of every newly created Row until Plan
    /// or a dialog sets another.
    /// </summary>
    internal enum Choice { Later, Existing, New }

    /// <summary>
    /// Wraps one roster object, either an AHFpelaaja or an AHFmokke, and sends each property to
    /// whichever of the two it is. Any other object type leaves both casts null and fails on first
    /// access.
    /// </summary>
    internal sealed class Player
    {
      /// <summary>
      /// The wrapped roster object itself, used as the identity key in dictionaries and sets and
      /// for removal from the roster ArrayList.
      /// </summary>
      internal readonly object Value;
      internal Player(object value) { Value = value; }
      private AHFpelaaja Skater { get { return Value as AHFpelaaja; } }
      private AHFmokke Goalie { get { return Value as AHFmokke; } }
      internal string First { get { return Skater != null ? Skater.FirstName : Goalie.FirstName; } set { if (Skater != null) Skater.FirstName = value; else Goalie.FirstName = value; } }
      internal string Last { get { return Skater != null ? Skater.LastName : Goalie.LastName; } set { if (Skater != null) Skater.LastName = value; else Goalie.LastName = value; } }
      internal string Id { get { return Skater != null ? Skater.ID : Goalie.ID; } set { if (Skater != null) Skater.ID = value; else Goalie.ID = value; } }
      internal int NhlId { get { return Skater != null ? Skater.NHLID : Goalie.NHLID; } set { if (Skater != null) Skater.NHLID = value; else Goalie.NHLID = value; } }
      /// <summary>
      /// "---" stands for no owning team; both this getter and the stats AHFTeam values use that
      /// marker.
      /// </summary>
      internal string Team { get { Joukkue t = Skater != null ? Skater.Omistaja : Goalie.Omistaja; return t != null ? t.Lyhytnimi : "---"; } }
      /// <summary>
      /// False for a null owner, which Team reports as "---", and for a blank short name.
      /// </summary>
      internal bool Owned { get { return !string.IsNullOrWhiteSpace(Team) && Team != "---"; } }
      /// <summary>
      /// Alternative first and last names are parallel lists: index i of each holds one name pair,
      /// so the two must stay the same length (see CheckAliases).
      /// </summary>
      internal ArrayList FirstAliases { get { return Skater != null ? Skater.FirstNamesAlternative : Goalie.FirstNamesAlternative; } }
      internal ArrayList LastAliases { get { return Skater != null ? Skater.LastNamesAlternative : Goalie.LastNamesAlternative; } }
      /// <summary>
      /// Creates missing alias lists before anything is appended; reading code treats null lists as
      /// "no aliases".
      /// </summary>
      internal void EnsureAliases()
      {
        if (Skater != null)
        {
          if (Skater.FirstNamesAlternative == null) Skater.FirstNamesAlternative = new ArrayList();
          if (Skater.LastNamesAlternative == null) Skater.LastNamesAlternative = new ArrayList();
        }
        else
        {
          if (Goalie.FirstNamesAlternative == null) Goalie.FirstNamesAlternative = new ArrayList();
          if (Goalie.LastNamesAlternative == null) Goalie.LastNamesAlternative = new ArrayList();
        }
      }
      public override string ToString() { return First + " " + Last + "  |  " + Team + "  |  " + Id; }
    }

    /// <summary>
    /// IDs are trimmed and compared ordinally, and a blank ID never equals anything, not even
    /// another blank one.
    /// </summary>
    internal static bool SameId(string a, string b) { return !string.IsNullOrWhiteSpace(a) && !string.IsNullOrWhiteSpace(b) && string.Equals(a.Trim(), b.Trim(), StringComparison.Ordinal); }
    /// <summary>
    /// Only two non-blank, different IDs conflict, so a blank ID is compatible with every player.
    /// </summary>
    internal static bool ConflictingIds(string a, string b) { return !string.IsNullOrWhiteSpace(a) && !string.IsNullOrWhiteSpace(b) && !SameId(a, b); }
    private static bool ExactName(string a, string b) { return !string.IsNullOrWhiteSpace(a) && !string.IsNullOrWhiteSpace(b) && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase); }
    private static bool ExactPair(Row row, string first, string last) { return ExactName(row.First, first) && ExactName(row.Last, last); }
    /// <summary>
    /// True when the row's name equals the player's primary name or any aliased pair, compared
    /// trimmed and case-insensitively. A player whose ID conflicts with the row is never a match.
    /// Only indexes present in both alias lists are checked.
    /// </summary>
    internal static bool ExactMatch(Row row, Player player)
    {
      if (!row.CanChoose(player)) return false;
      if (ExactPair(row, player.First, player.Last)) return true;
      if (player.FirstAliases == null || player.LastAliases == null) return false;
      for (int i = 0; i < Math.Min(player.FirstAliases.Count, player.LastAliases.Count); i++)
        if (ExactPair(row, (string)player.FirstAliases[i], (string)player.LastAliases[i])) return true;
      return false;
    }

    /// <summary>
    /// Builds a comparison key: FormD splits accented letters into base letter plus combining mark,
    /// and the marks, spaces and punctuation are dropped because they are not letters or digits.
    /// Example: "Jean-Luc" becomes "JEANLUC" and "Pär" becomes "PAR". A null value gives "".
    /// </summary>
    internal static string NameKey(string value)
    {
      StringBuilder sb = new StringBuilder();
      foreach (char ch in (value ?? "").Normalize(NormalizationForm.FormD))
        if (char.IsLetterOrDigit(ch)) sb.Append(char.ToUpperInvariant(ch));
      return sb.ToString();
    }

    /// <summary>
    /// Levenshtein edit distance kept as two rolling rows of the table. Each cell is the cheapest
    /// of insertion, deletion or substitution, and a substitution costs 0 when the characters are
    /// equal. Example: "JON" against "JOHN" gives 1, a single inserted H.
    /// </summary>
    private static int Distance(string a, string b)
    {
      var previous = new int[b.Length + 1];
      for (int i = 0; i <= b.Length; i++) previous[i] = i;
      for (int i = 1; i <= a.Length; i++)
      {
        var current = new int[b.Length + 1];
        current[0] = i;
        for (int j = 1; j <= b.Length; j++)
          current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
        previous = current;
      }
      return previous[b.Length];
    }

    /// <summary>
    /// Scores a name pair on the NameKey forms: 900 for equal first and last names, 800 minus the
    /// first-name distance (capped at 100) for an equal last name, and 600 minus 30 per last-name
    /// edit minus the first-name distance when the last names differ by at most 2. Different first
    /// initials or any empty key give 0. Example: "Jon Smith" against "John Smith" scores 800 - 1 =
    /// 799, and "John Smyth" against "John Smith" scores 600 - 30 - 0 = 570.
    /// </summary>
    private static int NameScore(Row row, string first, string last)
    {
      string rf = NameKey(row.First), rl = NameKey(row.Last), pf = NameKey(first), pl = NameKey(last);
      if (rf.Length == 0 || rl.Length == 0 || pf.Length == 0 || pl.Length == 0) return 0;
      if (rf == pf && rl == pl) return 900;
      if (rf[0] != pf[0]) return 0;
      if (rl == pl && rf[0] == pf[0]) return 800 - Math.Min(100, Distance(rf, pf));
      int rd = Distance(rl, pl);
      return rf[0] == pf[0] && rd <= 2 ? 600 - rd * 30 - Math.Min(100, Distance(rf, pf)) : 0;
    }
    /// <summary>
    /// Returns -1 for conflicting IDs, 1000 for the same ID, and otherwise the best NameScore over
    /// the primary name and every aliased pair. A score of 750 or more, the threshold used
    /// elsewhere, therefore needs an ID match, an exact name, or the same last name with a
    /// first-name distance of at most 50, because the differing-last-name branch never exceeds 600.
    /// </summary>
    internal static int Score(Row row, Player player)
    {
      if (!row.CanChoose(player)) return -1;
      if (SameId(row.Id, player.Id)) return 1000;
      int best = NameScore(row, player.First, player.Last);
      if (player.FirstAliases != null && player.LastAliases != null)
        for (int i = 0; i < Math.Min(player.FirstAliases.Count, player.LastAliases.Count); i++) best = Math.Max(best, NameScore(row, (string)player.FirstAliases[i], (string)player.LastAliases[i]));
      return best;
    }

    /// <summary>
    /// One NHL statistics entry, or several that share an ID, together with the matching decision
    /// for it. Roster and Players are shared by every row from the same Plan call.
    /// </summary>
    internal sealed class Row
    {
      /// <summary>
      /// Reason is the text shown in the dialog for rows that need review.
      /// </summary>
      internal string First, Last, Id, NhlTeam, Reason;
      /// <summary>
      /// MergeDuplicates is set only when a person links the row in the dialog; Apply then also
      /// removes unowned roster entries with the same ID.
      /// </summary>
      internal bool Goalie, Review, MergeDuplicates;
      internal Choice Choice;
      internal Player Target;
      internal ArrayList Roster;
      internal List<Player> Players;
      /// <summary>
      /// Writes an AHFTeam value into the stats object or objects behind this row; Plan adds one
      /// delegate for each stats entry that shares the row's ID.
      /// </summary>
      internal Action<string> SetTeam;
      /// <summary>
      /// Every roster player whose ID equals this row's ID; a row with a blank ID always gets an
      /// empty list.
      /// </summary>
      internal List<Player> IdMatches() { return Players.FindAll(p => SameId(Id, p.Id)); }
      internal bool CanChoose(Player p) { return !ConflictingIds(Id, p.Id); }
      /// <summary>
      /// Text that describes the current Choice, used in the pending list and in the consequences
      /// label.
      /// </summary>
      internal string Decision { get { return Choice == Choice.New ? "Lisätään uutena" : Choice == Choice.Existing ? "Yhdistetään: " + Target : "Käsitellään myöhemmin"; } }
    }

    /// <summary>
    /// Builds one Row per stats entry, or per distinct non-blank ID, and selects a target
    /// automatically when exactly one player qualifies. A second pass then takes back any target
    /// that two rows selected, so one roster player is never given two NHL identities without
    /// review.
    /// </summary>
    internal static List<Row> Plan(ArrayList stats, ArrayList roster, bool goalie)
    {
      var players = new List<Player>();
      foreach (object value in roster) players.Add(new Player(value));
      var rows = new List<Row>();
      foreach (object value in stats)
      {
        // The single players list is shared by all rows, so IdMatches and the dialog all see the
        // same Player wrappers, and the wrappers can serve as dictionary keys.
        var row = new Row { Roster = roster, Players = players, Goalie = goalie };
        if (goalie) { var s = (NHLTilastoG)value; row.First = s.FirstName; row.Last = s.LastName; row.Id = s.ID; row.NhlTeam = s.NHLTeam; row.SetTeam = team => s.AHFTeam = team; }
        else { var s = (NHLTilasto)value; row.First = s.FirstName; row.Last = s.LastName; row.Id = s.ID; row.NhlTeam = s.NHLTeam; row.SetTeam = team => s.AHFTeam = team; }
        // Rows with the same non-blank ID collapse into the first row; the delegate is multicast,
        // so setting the team updates every stats entry with that ID. Blank IDs never match, so
        // each blank-ID entry keeps its own row.
        Row existing = rows.Find(r => SameId(r.Id, row.Id));
        if (existing != null) { existing.SetTeam += row.SetTeam; continue; }
        List<Player> idMatches = row.IdMatches();
        List<Player> ownedMatches = idMatches.FindAll(p => p.Owned);
        // When several roster entries share the ID but only one has a team, the owned entry wins.
        if (ownedMatches.Count == 1) idMatches = ownedMatches;
        // Exact name matches are only a fallback when no player has the row's ID.
        if (idMatches.Count == 0) idMatches = players.FindAll(p => ExactMatch(row, p));
        row.Review = true;
        // A single match that has no team is held back for review if an owned player with a strong
        // score (750 or more) also fits, since that owned entry may be the same person.
        bool sameIdOwner = idMatches.Count == 1 && !idMatches[0].Owned && players.Exists(p => p.Owned && row.CanChoose(p) && Score(row, p) >= 750);
        if (idMatches.Count == 1 && !sameIdOwner)
        {
          row.Target = idMatches[0]; row.Choice = Choice.Existing; row.Review = false;
        }
        else if (idMatches.Count > 1)
          row.Reason = "Useita osumia – valitse oikea pelaaja";
        else if (sameIdOwner)
          row.Reason = "Joukkueettomalle pelaajalle löytyi mahdollinen vastine AHF-joukkueesta";
        else
          row.Reason = "Pelaajaa ei tunnistettu";
        rows.Add(row);
      }
      // Groups rows by the target they selected; any group of two or more is reset to Later with a
      // review reason.
      var counts = new Dictionary<Player, List<Row>>();
      foreach (Row row in rows)
      {
        if (row.Target == null) continue;
        if (!counts.ContainsKey(row.Target)) counts[row.Target] = new List<Row>();
        counts[row.Target].Add(row);
      }
      foreach (List<Row> selected in counts.Values)
      {
        if (selected.Count < 2) continue;
        foreach (Row row in selected)
        {
          row.Review = true;
          row.Choice = Choice.Later;
          row.Target = null;
          row.Reason = "Sama AHF-pelaaja sopii useaan NHL-pelaajaan – tarkista henkilöllisyys";
        }
      }
      return rows;
    }

    /// <summary>
    /// Throws when the two alias lists differ in length. Every merge step calls this before it
    /// appends pairs, since appending to mismatched lists would pair the wrong names.
    /// </summary>
    private static void CheckAliases(Player player)
    { int f = player.FirstAliases == null ? 0 : player.FirstAliases.Count, l = player.LastAliases == null ? 0 : player.LastAliases.Count; if (f != l) throw new InvalidOperationException("Vaihtoehtoisista nimistä puuttuu nimipari: " + player); }

    /// <summary>
    /// Appends a name pair unless either part is blank, it equals the primary name exactly, or the
    /// same pair is already listed. These comparisons are ordinal and case-sensitive, unlike
    /// ExactName.
    /// </summary>
    internal static void AddAlias(Player player, string first, string last)
    {
      if (string.IsNullOrWhiteSpace(first) || string.IsNullOrWhiteSpace(last)) return;
      if (first == player.First && last == player.Last) return; CheckAliases(player);
      player.EnsureAliases();
      for (int i = 0; i < player.FirstAliases.Count; i++) if ((string)player.FirstAliases[i] == first && (string)player.LastAliases[i] == last) return;
      player.FirstAliases.Add(first); player.LastAliases.Add(last);
    }

    /// <summary>
    /// Lets a person decide each row marked Review. Choices change only the Row objects; nothing
    /// reaches the roster until Apply.
    /// </summary>
    private sealed class MatchingDialog : Form
    {
      private readonly List<Row> allRows, reviewRows;
      private readonly ListBox pending = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true }, candidates = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
      private readonly TextBox search = new TextBox { Dock = DockStyle.Fill };
      private readonly Label details = new Label { Dock = DockStyle.Fill, AutoSize = true };
    private readonly Label consequences = new Label { Dock = DockStyle.Fill, AutoSize = true };
      private readonly Button create = new Button { Text = "Lisää uutena", AutoSize = true }, link = new Button { Text = "Yhdistä valittuun", AutoSize = true };
      /// <summary>
      /// Pending list items are added in reviewRows order, so the list index maps straight to
      /// reviewRows.
      /// </summary>
      private Row Current { get { return pending.SelectedIndex >= 0 ? reviewRows[pending.SelectedIndex] : null; } }
      internal MatchingDialog(List<Row> rows)
      {
        allRows = rows;
        reviewRows = rows.FindAll(r => r.Review);
        Text = "NHL-pelaajien tunnistus";
        StartPosition = FormStartPosition.CenterParent;
        Size = new Size(1120, 740);
        MinimumSize = new Size(900, 640);
        Font = SystemFonts.MessageBoxFont;
        TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(12), ColumnCount = 1, RowCount = 3 };
        layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        Label introduction = new Label { AutoSize = true, MaximumSize = new Size(1050, 0), Text = "Tarkista tunnistamattomat ja epäselvät pelaajat. Valitse vasemmalta NHL-pelaaja ja oikealta vastaava AHF-pelaaja.\r\nValinnat tallennetaan vasta Jatka-painikkeella. Myöhemmäksi jätetyt pysyvät tilastoissa joukkueettomina ja palaavat tarkistukseen seuraavalla päivityksellä." };
        layout.Controls.Add(introduction, 0, 0);
        // Keeps the wrapping width of the intro label in step with the panel, because a Label with
        // AutoSize only wraps once it has a MaximumSize width.
        layout.SizeChanged += delegate { introduction.MaximumSize = new Size(Math.Max(100, layout.ClientSize.Width - 30), 0); };
        TableLayoutPanel content = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 1 };
        content.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
        content.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
        content.Controls.Add(pending, 0, 0);
        TableLayoutPanel right = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 6 };
        right.RowStyles.Add(new RowStyle(SizeType.AutoSize)); right.RowStyles.Add(new RowStyle(SizeType.AutoSize)); right.RowStyles.Add(new RowStyle(SizeType.AutoSize)); right.RowStyles.Add(new RowStyle(SizeType.Percent, 100F)); right.RowStyles.Add(new RowStyle(SizeType.AutoSize)); right.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        right.Controls.Add(details, 0, 0);
        Label searchLabel = new Label { AutoSize = true, Text = "Hae AHF-pelaajaa nimellä tai joukkueella (tyhjä haku näyttää kaikki, parhaat ehdotukset ensin):" };
        right.Controls.Add(searchLabel, 0, 1);
        right.SizeChanged += delegate { Size textWidth = new Size(Math.Max(100, right.ClientSize.Width - 6), 0); details.MaximumSize = textWidth; searchLabel.MaximumSize = textWidth; consequences.MaximumSize = textWidth; };
        right.Controls.Add(search, 0, 2); right.Controls.Add(candidates, 0, 3); right.Controls.Add(consequences, 0, 4);
        FlowLayoutPanel actions = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
        Button later = new Button { Text = "Käsittele myöhemmin", AutoSize = true };
        actions.Controls.Add(link); actions.Controls.Add(create); actions.Controls.Add(later); right.Controls.Add(actions, 0, 5);
        content.Controls.Add(right, 1, 0);
        layout.Controls.Add(content, 0, 1);
        FlowLayoutPanel bottom = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
        Button cancel = new Button { Text = "Peru päivitys", AutoSize = true, DialogResult = DialogResult.Cancel };
        Button done = new Button { Text = "Jatka ja tallenna", AutoSize = true };
        bottom.Controls.Add(cancel); bottom.Controls.Add(done); layout.Controls.Add(bottom, 0, 2);
        Controls.Add(layout);
        CancelButton = cancel;
        foreach (Row row in reviewRows) pending.Items.Add(RowText(row));
        // Clearing the search before refreshing shows the full ranked candidate list for each
        // newly selected row.
        pending.SelectedIndexChanged += delegate { search.Text = ""; RefreshCandidates(); };
        search.TextChanged += delegate { RefreshCandidates(); };
        candidates.SelectedIndexChanged += delegate { ShowConsequences(); };
        link.Click += delegate
        {
          if (Current == null || !(candidates.SelectedItem is Player target)) return;
          // Linking by hand also allows unowned same-ID entries to be merged away in Apply; see
          // ShowConsequences for what is reported.
          Current.Target = target; Current.Choice = Choice.Existing; Current.MergeDuplicates = true; UpdateRow();
        };
        create.Click += delegate
        {
          // A new player cannot be created while any roster entry already has this ID; Validate
          // enforces the same rule.
          if (Current == null || Current.IdMatches().Count > 0) return;
          Current.Target = null; Current.Choice = Choice.New; Current.MergeDuplicates = false; UpdateRow();
        };
        later.Click += delegate { if (Current == null) return; Current.Target = null; Current.Choice = Choice.Later; Current.MergeDuplicates = false; UpdateRow(); };
        done.Click += delegate
        {
          // Validation covers every row, including those that were never reviewed. A failure keeps
          // the dialog open and shows the message.
          try { NHLPlayerMatching.Validate(allRows); DialogResult = DialogResult.OK; Close(); }
          catch (InvalidOperationException ex) { MessageBox.Show(this, ex.Message, "Tarkista valinnat", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        };
        if (pending.Items.Count > 0) pending.SelectedIndex = 0;
      }
      private static string RowText(Row row) { return row.First + " " + row.Last + " | " + row.NhlTeam + (row.Goalie ? " (MV)" : "") + " | " + row.Decision; }
      /// <summary>
      /// Rewrites only the selected list item so the pending list shows the new decision without
      /// rebuilding.
      /// </summary>
      private void UpdateRow() { int i = pending.SelectedIndex; pending.Items[i] = RowText(reviewRows[i]); ShowConsequences(); }
      /// <summary>
      /// Lists the roster players whose ID is compatible, filtered by a substring of NameKey over
      /// name and team. They are sorted by Score from highest, then owned before unowned, then by
      /// display text. The row's current target is selected again when it is still listed.
      /// </summary>
      private void RefreshCandidates()
      {
        Row row = Current; if (row == null) return;
        details.Text = row.First + " " + row.Last + " | NHL: " + row.NhlTeam + " | ID: " + row.Id + "\r\n" + row.Reason;
        string query = NameKey(search.Text);
        List<Player> list = row.Players.FindAll(p => row.CanChoose(p) && (query.Length == 0 || NameKey(p.First + " " + p.Last + " " + p.Team).Contains(query)));
        Dictionary<Player, int> scores = new Dictionary<Player, int>(); foreach (Player p in list) scores[p] = Score(row, p);
        // bool.CompareTo orders false before true, so comparing b to a puts owned players first.
        list.Sort(delegate(Player a, Player b) { int c = scores[b].CompareTo(scores[a]); if (c == 0) c = b.Owned.CompareTo(a.Owned); return c == 0 ? string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase) : c; });
        candidates.BeginUpdate(); candidates.Items.Clear(); foreach (Player p in list) candidates.Items.Add(p); candidates.EndUpdate();
        create.Enabled = row.IdMatches().Count == 0;
        if (row.Target != null && list.Contains(row.Target)) candidates.SelectedItem = row.Target;
        ShowConsequences();
      }
      /// <summary>
      /// Enables linking only with both a row and a candidate selected, and describes what Apply
      /// would do for the current choice.
      /// </summary>
      private void ShowConsequences()
      {
        Row row = Current; Player target = candidates.SelectedItem as Player;
        link.Enabled = row != null && target != null;
        if (row == null) return;
        // Counts the unowned entries with the same ID other than the chosen target; these are what
        // Apply removes when the row is linked.
        int removedSameId = target == null ? 0 : row.IdMatches().FindAll(p => p != target && !p.Owned).Count;
        consequences.Text = "Valinta: " + row.Decision + "\r\n" +
          (target == null ? "Valitse AHF-pelaaja yhdistämistä varten. " : "Yhdistä tallentaa NHL-tunnuksen ja koko vaihtoehtoisen nimiparin. ") +
          (removedSameId > 0 ? "Yhdistettäessä poistetaan " + removedSameId + " saman tunnuksen joukkueetonta tuplariviä; niiden nimet säilytetään. " : "") +
          (!create.Enabled ? "Samalla tunnuksella on jo pelaaja: valitse se säilyttääksesi sen joukkueettomana. " : "") +
          "Eri NHL-tunnuksen pelaajia ei voi yhdistää.";
      }
    }

    /// <summary>
    /// Checks every decision before anything is written, and throws InvalidOperationException with
    /// the first problem found. The first pass checks each target and that no target receives two
    /// different NHL IDs. The second pass checks the duplicates to be merged.
    /// </summary>
    internal static void Validate(List<Row> rows)
    {
      var idOwners = new Dictionary<object, string>();
      var sourcePlayers = new HashSet<object>();
      foreach (Row row in rows)
      {
        if (row.Choice == Choice.New && row.IdMatches().Count > 0)
          throw new InvalidOperationException("Pelaaja on jo olemassa samalla tunnuksella: " + row.First + " " + row.Last);
        if (row.Choice != Choice.Existing) continue;
        if (row.Target == null || !row.Players.Contains(row.Target) || !row.CanChoose(row.Target)) throw new InvalidOperationException("Valitse yhteensopiva AHF-pelaaja: " + row.First + " " + row.Last);
        // Rows with blank IDs all map to "", so they may share a target without counting as a
        // conflict here.
        string rowId = (row.Id ?? "").Trim(); string old;
        if (idOwners.TryGetValue(row.Target.Value, out old) && old != rowId) throw new InvalidOperationException("Sama AHF-pelaaja on valittu kahdelle eri NHL-pelaajalle: " + row.Target);
        // sourcePlayers holds every target that is kept, so that the second pass can refuse to
        // delete one of them as a duplicate.
        idOwners[row.Target.Value] = rowId; sourcePlayers.Add(row.Target.Value); CheckAliases(row.Target);
      }
      foreach (Row row in rows)
      {
        if (row.Choice != Choice.Existing || !row.MergeDuplicates) continue;
        // Carries the first non-zero numeric NHL ID across the target and its duplicates; two
        // different non-zero values fail. Example: target 0, duplicates 12 and 12 pass, but
        // duplicates 12 and 15 throw.
        int nhlId = row.Target.NhlId;
        foreach (Player duplicate in row.IdMatches())
        {
          if (duplicate == row.Target || duplicate.Owned) continue;
          if (sourcePlayers.Contains(duplicate.Value)) throw new InvalidOperationException("Poistettava tuplarivi on valittu myös toiselle riville: " + duplicate);
          CheckAliases(duplicate);
          if (nhlId != 0 && duplicate.NhlId != 0 && nhlId != duplicate.NhlId) throw new InvalidOperationException("Tuplariveillä on eri numeeriset NHL-tunnukset: " + duplicate);
          if (nhlId == 0) nhlId = duplicate.NhlId;
        }
      }
    }

    /// <summary>
    /// Validates again, then writes each decision: New appends a fresh roster object, and Existing
    /// adds the stats name as an alias, merges unowned same-ID duplicates when requested, copies
    /// the ID and sets the stats team.
    /// </summary>
    internal static void Apply(List<Row> rows)
    {
      Validate(rows);
      foreach (Row row in rows)
      {
        // Every stats entry is cleared to no team first, so rows left as Later stay teamless, as
        // the dialog's intro text says.
        row.SetTeam("---");
        if (row.Choice == Choice.New)
        {
          object value = row.Goalie ? (object)new AHFmokke { FirstName = row.First, LastName = row.Last, ID = row.Id } : new AHFpelaaja { FirstName = row.First, LastName = row.Last, ID = row.Id };
          row.Roster.Add(value);
          continue;
        }
        if (row.Choice != Choice.Existing) continue;
        // AddAlias runs its checks before the duplicates' names are added below.
        Player target = row.Target; AddAlias(target, row.First, row.Last);
        foreach (Player duplicate in row.IdMatches())
        {
          if (!row.MergeDuplicates || duplicate == target || duplicate.Owned) continue;
          AddAlias(target, duplicate.First, duplicate.Last);
          if (duplicate.FirstAliases != null) for (int i = 0; i < duplicate.FirstAliases.Count; i++) AddAlias(target, (string)duplicate.FirstAliases[i], (string)duplicate.LastAliases[i]);
          // The target keeps its own numeric NHL ID; only a zero is filled from a duplicate.
          if (target.NhlId == 0) target.NhlId = duplicate.NhlId;
          row.Roster.Remove(duplicate.Value);
        }
        // Only a non-blank stats ID replaces the roster ID; the target's team then flows back to
        // the stats entries.
        if (!string.IsNullOrWhiteSpace(row.Id)) target.Id = row.Id;
        row.SetTeam(target.Team);
      }
    }

    /// <summary>
    /// Returns false when the dialog is cancelled, before Apply, so neither the roster nor the
    /// stats are changed. With nothing to review, it applies directly.
    /// </summary>
    internal static bool Resolve(IWin32Window owner, List<Row> rows)
    {
      if (rows.Exists(r => r.Review))
        using (MatchingDialog dialog = new MatchingDialog(rows))
          if (dialog.ShowDialog(owner) != DialogResult.OK) return false;
      Apply(rows);
      return true;
    }

    /// <summary>
    /// All four lists are serialized into memory before any file is touched, so a serialization
    /// error leaves the directory as it was. Existing files are copied to a new backup folder, and
    /// the new files are then written in order.
    /// </summary>
    internal static void Save(string directory, ArrayList skaters, ArrayList skaterStats, ArrayList goalies, ArrayList goalieStats)
    {
      string[] names = { "AHFPelaajat.xml", "NHLstats.xml", "AHFMoket.xml", "NHLstatsG.xml" };
      Type[] types = { typeof(AHFpelaaja), typeof(NHLTilasto), typeof(AHFmokke), typeof(NHLTilastoG) };
      ArrayList[] values = { skaters, skaterStats, goalies, goalieStats };
      byte[][] originals = new byte[4][], encoded = new byte[4][];
      for (int i = 0; i < names.Length; i++)
      {
        using (MemoryStream ms = new MemoryStream())
        { new XmlSerializer(typeof(ArrayList), new Type[] { types[i] }).Serialize(ms, values[i]); encoded[i] = ms.ToArray(); }
        string path = Path.Combine(directory, names[i]);
        if (File.Exists(path)) originals[i] = File.ReadAllBytes(path);
      }
      // The timestamp plus eight characters of a new GUID gives each save its own backup folder.
      string backupDirectory = Path.Combine(directory, "NHLstats-varmuuskopiot", DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
      Directory.CreateDirectory(backupDirectory);
      for (int i = 0; i < names.Length; i++)
        if (originals[i] != null) File.WriteAllBytes(Path.Combine(backupDirectory, names[i]), originals[i]);
      // written holds the index of the file being written, so rollback also covers a file that
      // failed part way through.
      int written = -1;
      try
      {
        for (int i = 0; i < names.Length; i++) { written = i; File.WriteAllBytes(Path.Combine(directory, names[i]), encoded[i]); }
      }
      catch (Exception ex)
      {
        // Restores each file up to and including that index from its original bytes, or deletes it
        // when no original existed. Errors while restoring are ignored so every file gets its
        // attempt and the write failure is the one reported.
        for (int i = 0; i <= written; i++)
          try { string path = Path.Combine(directory, names[i]); if (originals[i] == null) File.Delete(path); else File.WriteAllBytes(path, originals[i]); }
          catch { }
        throw new IOException("Tallennus epäonnistui. Alkuperäisten tiedostojen varmuuskopiot: " + backupDirectory, ex);
      }
    }

    /// <summary>
    /// Compares the wrapped fields first as a cheap filter, then serializes both objects with
    /// XmlSerializer and compares the full XML, so every serialized field must match.
    /// </summary>
    internal static bool IdenticalPlayers(Player a, Player b)
    {
      if (a.Value.GetType() != b.Value.GetType() || a.First != b.First || a.Last != b.Last || a.Id != b.Id || a.NhlId != b.NhlId || a.Team != b.Team) return false;
      var serializer = new XmlSerializer(a.Value.GetType());
      using (StringWriter one = new StringWriter(), two = new StringWriter())
      { serializer.Serialize(one, a.Value); serializer.Serialize(two, b.Value); return one.ToString() == two.ToString(); }
    }

    /// <summary>
    /// One roster entry (Source) that may be merged into one of its Candidates. Target stays null
    /// until a person approves a merge, and the Source is the entry that gets removed.
    /// </summary>
    internal sealed class Duplicate
    {
      internal Player Source, Target;
      internal List<Player> Candidates = new List<Player>();
      internal ArrayList Roster;
      internal bool Goalie, UseSourceName, HasIdenticalCopy;
      public override string ToString() { return (Target == null ? "[Ei hyväksytty] " : "[Hyväksytty] ") + (HasIdenticalCopy ? "[Identtinen tupla] " : "") + Source.First + " " + Source.Last + (Goalie ? " (MV)" : "") + " | " + Source.Id; }
    }

    /// <summary>
    /// An entry with no team can merge into anything. An owned entry may only merge into an owned
    /// entry of the same team, compared case-insensitively, that has the same ID or is identical in
    /// full.
    /// </summary>
    private static bool CanMergeOwnership(Player source, Player target)
    {
      return !source.Owned || (target.Owned && string.Equals(source.Team, target.Team, StringComparison.OrdinalIgnoreCase) &&
        (SameId(source.Id, target.Id) || IdenticalPlayers(source, target)));
    }

    /// <summary>
    /// Returns -1 for conflicting string or non-zero numeric NHL IDs. Otherwise it reuses Score
    /// through a temporary Row carrying the source's name and ID, and takes the best over the
    /// source's primary and aliased names.
    /// </summary>
    private static int DuplicateScore(Player source, Player target)
    {
      if (ConflictingIds(source.Id, target.Id) || (source.NhlId != 0 && target.NhlId != 0 && source.NhlId != target.NhlId)) return -1;
      Row row = new Row { First = source.First, Last = source.Last, Id = source.Id };
      int best = Score(row, target);
      if (source.FirstAliases != null && source.LastAliases != null)
        for (int i = 0; i < Math.Min(source.FirstAliases.Count, source.LastAliases.Count); i++)
        { row.First = (string)source.FirstAliases[i]; row.Last = (string)source.LastAliases[i]; best = Math.Max(best, Score(row, target)); }
      return best;
    }

    /// <summary>
    /// For each entry, collects the earlier or owned entries it could be merged into with a score
    /// of at least 750; an identical copy scores 1100 so it ranks first. Only entries that have
    /// candidates are returned.
    /// </summary>
    internal static List<Duplicate> FindDuplicates(ArrayList roster, bool goalie)
    {
      var players = new List<Player>();
      foreach (object value in roster) players.Add(new Player(value));
      var result = new List<Duplicate>();
      for (int i = 0; i < players.Count; i++)
      {
        Player source = players[i];
        var duplicate = new Duplicate { Source = source, Roster = roster, Goalie = goalie };
        var scores = new Dictionary<Player, int>();
        for (int j = 0; j < players.Count; j++)
        {
          Player target = players[j];
          // Later entries are considered only when the target is owned and the source is not.
          // Example: two unowned entries at indexes 1 and 3 produce one proposal, with 3 as the
          // source kept into 1. An unowned entry at 1 and an owned one at 3 produce a proposal
          // that keeps the owned entry.
          if (j == i || (!target.Owned && j > i) || !CanMergeOwnership(source, target) || (source.Owned && j > i)) continue;
          bool identical = IdenticalPlayers(source, target);
          int score = identical ? 1100 : DuplicateScore(source, target);
          if (score < 750) continue;
          duplicate.Candidates.Add(target);
          scores[target] = score;
          if (identical) duplicate.HasIdenticalCopy = true;
        }
        duplicate.Candidates.Sort(delegate(Player a, Player b)
        { int c = scores[b].CompareTo(scores[a]); if (c == 0) c = b.Owned.CompareTo(a.Owned); return c == 0 ? string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase) : c; });
        if (duplicate.Candidates.Count > 0) result.Add(duplicate);
      }
      return result;
    }

    /// <summary>
    /// Checks every approved merge across the whole list before anything changes. Each source may
    /// be removed only once, a kept target may not also be removed, and the IDs, numeric NHL IDs
    /// and primary names collected for a target from several merges must agree.
    /// </summary>
    internal static void ValidateDuplicates(List<Duplicate> duplicates)
    {
      var sources = new HashSet<object>(); var owners = new Dictionary<object, string>(); var nhlIds = new Dictionary<object, int>();
      foreach (Duplicate d in duplicates)
      {
        if (d.Target == null) continue;
        Player source = d.Source, target = d.Target;
        if (!CanMergeOwnership(source, target) || source.Value == target.Value || !d.Candidates.Contains(target) || !d.Roster.Contains(source.Value) || !d.Roster.Contains(target.Value)) throw new InvalidOperationException("Yhdistettävät pelaajarivit eivät ole kelvolliset: " + source);
        if (!sources.Add(source.Value)) throw new InvalidOperationException("Sama tuplarivi on valittu useaan yhdistämiseen: " + source);
        if (!IdenticalPlayers(source, target)) { CheckAliases(source); CheckAliases(target); }
        // owners and nhlIds hold the value a target will have after earlier merges in the list, so
        // a later source is checked against that value rather than the target's stored one.
        string oldId; if (!owners.TryGetValue(target.Value, out oldId)) oldId = target.Id;
        if (ConflictingIds(source.Id, oldId)) throw new InvalidOperationException("Samalle pelaajalle on valittu eri NHL-tunnuksia: " + target);
        owners[target.Value] = string.IsNullOrWhiteSpace(oldId) ? source.Id : oldId;
        int oldNhlId; if (!nhlIds.TryGetValue(target.Value, out oldNhlId)) oldNhlId = target.NhlId;
        if (oldNhlId != 0 && source.NhlId != 0 && oldNhlId != source.NhlId) throw new InvalidOperationException("Samalle pelaajalle on valittu eri numeerisia NHL-tunnuksia: " + target);
        nhlIds[target.Value] = oldNhlId == 0 ? source.NhlId : oldNhlId;
      }
      // Forbids chains such as A kept into B while B is kept into C, since B would be removed
      // while still needed.
      foreach (Duplicate d in duplicates)
        if (d.Target != null && sources.Contains(d.Target.Value)) throw new InvalidOperationException("Säilytettävä pelaaja on valittu toisessa yhdistämisessä poistettavaksi. Valitse kaikille saman henkilön tuplille sama säilytettävä pelaaja: " + d.Target);
      var names = new Dictionary<object, string>();
      foreach (Duplicate d in duplicates)
      {
        if (d.Target == null || IdenticalPlayers(d.Source, d.Target)) continue;
        Player chosen = d.UseSourceName ? d.Source : d.Target;
        if (string.IsNullOrWhiteSpace(chosen.First) || string.IsNullOrWhiteSpace(chosen.Last)) throw new InvalidOperationException("Pääasiallisessa nimessä pitää olla sekä etu- että sukunimi.");
        // The null character separates the two parts so distinct pairs cannot run together into
        // the same key.
        string chosenName = chosen.First + "\0" + chosen.Last;
        string existing;
        if (names.TryGetValue(d.Target.Value, out existing) && existing != chosenName) throw new InvalidOperationException("Samalle pelaajalle on valittu eri pääasiallisia nimiä. Hyväksy yksi nimivalinta kerrallaan: " + d.Target);
        names[d.Target.Value] = chosenName;
      }
    }

    /// <summary>
    /// Validates first, then merges each approved pair and returns how many were applied, identical
    /// removals included.
    /// </summary>
    internal static int ApplyDuplicates(List<Duplicate> duplicates, ArrayList skaterStats, ArrayList goalieStats)
    {
      ValidateDuplicates(duplicates);
      // Identical pairs are found before any change, because the merges below alter names and
      // aliases and a later IdenticalPlayers check could then give a different answer.
      var identical = new HashSet<Duplicate>(duplicates.FindAll(d => d.Target != null && IdenticalPlayers(d.Source, d.Target)));
      int count = 0;
      foreach (Duplicate duplicate in duplicates)
      {
        if (duplicate.Target == null) continue;
        Player source = duplicate.Source, target = duplicate.Target;
        if (identical.Contains(duplicate))
        {
          // Identtiset kentät tarkistetaan serialisoimalla koko tietue. Säilytetään valittu tietue muuttumattomana.
          duplicate.Roster.Remove(source.Value); count++; continue;
        }
        // Using the source's name makes it the primary name, and the target's old name is kept as
        // an alias.
        if (duplicate.UseSourceName)
        {
          string first = target.First, last = target.Last;
          target.First = source.First; target.Last = source.Last;
          AddAlias(target, first, last);
        }
        // When the source name has just become primary, AddAlias skips it because it equals the
        // primary name.
        AddAlias(target, source.First, source.Last);
        if (source.FirstAliases != null) for (int i = 0; i < source.FirstAliases.Count; i++) AddAlias(target, (string)source.FirstAliases[i], (string)source.LastAliases[i]);
        if (string.IsNullOrWhiteSpace(target.Id)) target.Id = source.Id;
        if (target.NhlId == 0) target.NhlId = source.NhlId;
        // Removes any alias equal to the final primary name, for example one copied from the
        // source's aliases, walking backwards so RemoveAt does not shift indexes still to be
        // visited.
        if (target.FirstAliases != null && target.LastAliases != null)
          for (int i = target.FirstAliases.Count - 1; i >= 0; i--)
            if ((string)target.FirstAliases[i] == target.First && (string)target.LastAliases[i] == target.Last) { target.FirstAliases.RemoveAt(i); target.LastAliases.RemoveAt(i); }
        duplicate.Roster.Remove(source.Value);
        ArrayList stats = duplicate.Goalie ? goalieStats : skaterStats;
        // Stats entries that carry the kept player's ID get its team.
        foreach (object value in stats)
        {
          if (duplicate.Goalie) { NHLTilastoG s = (NHLTilastoG)value; if (SameId(s.ID, target.Id)) s.AHFTeam = target.Team; }
          else { NHLTilasto s = (NHLTilasto)value; if (SameId(s.ID, target.Id)) s.AHFTeam = target.Team; }
        }
        count++;
      }
      return count;
    }

    /// <summary>
    /// An empty list only shows an information message. Otherwise it returns true only when the
    /// dialog closes with OK after ValidateDuplicates passed.
    /// </summary>
    internal static bool ReviewDuplicates(IWin32Window owner, List<Duplicate> duplicates)
    {
      if (duplicates.Count == 0) { MessageBox.Show(owner, "Mahdollisia tuplapelaajia ei löytynyt.", "Duplikaattien tarkistus", MessageBoxButtons.OK, MessageBoxIcon.Information); return false; }
      using (DuplicateDialog dialog = new DuplicateDialog(duplicates)) return dialog.ShowDialog(owner) == DialogResult.OK;
    }

    private sealed class DuplicateDialog : Form
    {
      private readonly List<Duplicate> duplicates;
      private readonly ListBox sources = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true }, targets = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
      private readonly Label details = new Label { Dock = DockStyle.Fill, AutoSize = true }, summary = new Label { Dock = DockStyle.Fill, AutoSize = true };
      private readonly Button approve = new Button { Text = "Hyväksy tämä yhdistäminen", AutoSize = true };
      private readonly Button save = new Button { Text = "Tallenna hyväksytyt", AutoSize = true, Enabled = false };
      /// <summary>
      /// sources items are added in duplicates order, so the list index maps straight to the
      /// duplicates list.
      /// </summary>
      private Duplicate Current { get { return sources.SelectedIndex >= 0 ? duplicates[sources.SelectedIndex] : null; } }
      /// <summary>
      /// One entry in the targets list: a candidate to keep, plus whether its primary name should
      /// become the source's name.
      /// </summary>
      private sealed class NameOption
      {
        internal Player Target;
        internal bool UseSourceName, Identical;
        internal string Name;
        public override string ToString()
        { return (Identical ? "[Identtinen tupla] " : "") + Name + " | " + Target.Team + " | " + Target.Id; }
      }
      internal DuplicateDialog(List<Duplicate> items)
      {
        duplicates = items; Text = "AHF-pelaajien duplikaatit"; Size = new Size(1100, 700); MinimumSize = new Size(900, 620);
        StartPosition = FormStartPosition.CenterParent; Font = SystemFonts.MessageBoxFont;
        TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(12), ColumnCount = 1, RowCount = 3 };
        layout.RowStyles.Add(new RowStyle(SizeType.AutoSize)); layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F)); layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        Label intro = new Label { AutoSize = true, Text = "Ehdotukset perustuvat tunnuksiin ja nimimuotoihin. Samankaltainen nimi voi kuulua eri henkilölle: tarkista jokainen yhdistäminen.\r\nValitse oikeanpuoleisesta listasta nimi, jonka haluat säilyttää pääasiallisena. Täysin identtisistä tietueista poistetaan vain ylimääräinen rivi." };
        layout.SizeChanged += delegate { intro.MaximumSize = new Size(Math.Max(100, layout.ClientSize.Width - 30), 0); };
        layout.Controls.Add(intro, 0, 0);
        TableLayoutPanel content = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 1 };
        content.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 43F)); content.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 57F));
        content.Controls.Add(sources, 0, 0);
        TableLayoutPanel right = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 4 };
        right.RowStyles.Add(new RowStyle(SizeType.AutoSize)); right.RowStyles.Add(new RowStyle(SizeType.Percent, 100F)); right.RowStyles.Add(new RowStyle(SizeType.AutoSize)); right.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        right.Controls.Add(new Label { Text = "Valitse säilytettävä pääasiallinen nimi:", AutoSize = true }, 0, 0);
        right.Controls.Add(targets, 0, 1); right.Controls.Add(details, 0, 2);
        right.SizeChanged += delegate { details.MaximumSize = new Size(Math.Max(100, right.ClientSize.Width - 6), 0); };
        FlowLayoutPanel actions = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true }; Button later = new Button { Text = "Jätä yhdistämättä", AutoSize = true };
        actions.Controls.Add(approve); actions.Controls.Add(later); right.Controls.Add(actions, 0, 3);
        content.Controls.Add(right, 1, 0); layout.Controls.Add(content, 0, 1);
        FlowLayoutPanel footer = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
        Button cancel = new Button { Text = "Peru", AutoSize = true, DialogResult = DialogResult.Cancel };
        footer.Controls.Add(summary); footer.Controls.Add(save); footer.Controls.Add(cancel); layout.Controls.Add(footer, 0, 2);
        Controls.Add(layout); CancelButton = cancel;
        foreach (Duplicate d in duplicates) sources.Items.Add(d.ToString());
        sources.SelectedIndexChanged += delegate { SelectSource(); };
        targets.SelectedIndexChanged += delegate { ShowDetails(); };
        approve.Click += delegate
        {
          if (Current == null || targets.SelectedItem == null) return;
          NameOption option = (NameOption)targets.SelectedItem;
          // Approving records both the target and the name choice on the Duplicate; the roster
          // changes only in ApplyDuplicates.
          Current.UseSourceName = option.UseSourceName; Current.Target = option.Target; RefreshChoice();
        };
        later.Click += delegate { if (Current != null) { Current.Target = null; RefreshChoice(); } };
        save.Click += delegate { try { ValidateDuplicates(duplicates); DialogResult = DialogResult.OK; Close(); } catch (InvalidOperationException ex) { MessageBox.Show(this, ex.Message, "Tarkista yhdistämiset", MessageBoxButtons.OK, MessageBoxIcon.Warning); } };
        UpdateSummary(); if (sources.Items.Count > 0) sources.SelectedIndex = 0;
      }
      /// <summary>
      /// Lists one option per candidate and a second option with the source's name when the names
      /// differ and the pair is not identical. It selects the option matching an earlier approval,
      /// or the first option.
      /// </summary>
      private void SelectSource()
      {
        targets.Items.Clear(); if (Current == null) return;
        int selected = 0;
        foreach (Player candidate in Current.Candidates)
        {
          bool identical = IdenticalPlayers(Current.Source, candidate);
          NameOption option = new NameOption { Target = candidate, Name = candidate.First + " " + candidate.Last, Identical = identical };
          // selected is the index the option is about to get, because Count is read before the
          // Add.
          if (Current.Target == candidate && !Current.UseSourceName) selected = targets.Items.Count;
          targets.Items.Add(option);
          if (!identical && (candidate.First != Current.Source.First || candidate.Last != Current.Source.Last))
          {
            if (Current.Target == candidate && Current.UseSourceName) selected = targets.Items.Count;
            targets.Items.Add(new NameOption { Target = candidate, UseSourceName = true, Name = Current.Source.First + " " + Current.Source.Last });
          }
        }
        if (targets.Items.Count > 0) targets.SelectedIndex = selected;
        ShowDetails();
      }
      private void ShowDetails()
      {
        NameOption option = targets.SelectedItem as NameOption;
        approve.Enabled = Current != null && option != null;
        if (Current == null || option == null) { details.Text = "Valitse säilytettävä nimi."; return; }
        Player source = Current.Source, target = option.Target;
        approve.Text = option.Identical ? "Hyväksy identtisen tuplan poisto" : "Hyväksy tämä yhdistäminen";
        // Describes the effect of the selected option; the alias shown is whichever name does not
        // become primary.
        string nameAction = option.Identical
          ? "Kaikki XML:ään tallennettavat kentät ovat identtisiä. Ylimääräinen tietue poistetaan. Säilytettävää tietuetta ei muuteta eikä vaihtoehtoista nimeä lisätä."
          : "Pääasiallinen nimi: " + option.Name + "\r\n" +
            (source.First == target.First && source.Last == target.Last ? "Nimi on sama, mutta muut tiedot eroavat. Samaa nimeä ei lisätä vaihtoehtoiseksi." : "Vaihtoehtoiseksi nimipariksi: " + (option.UseSourceName ? target.First + " " + target.Last : source.First + " " + source.Last)) +
            "\r\nMuut nimivaihtoehdot säilytetään ja puuttuvat tunnukset täydennetään. Joukkue säilyy: " + target.Team;
        details.Text = "Yhdistettävät rivit:\r\n" + source + "\r\n" + target + "\r\n\r\n" + nameAction + "\r\n\r\n" + ((Current.Target == target && Current.UseSourceName == option.UseSourceName) ? "Tämä valinta on hyväksytty. Tallenna lopuksi hyväksytyt." : "Tätä valintaa ei ole hyväksytty. Hyväksy se ennen tallentamista.");
      }
      /// <summary>
      /// Rewrites the selected source's list text and the approval summary after a choice changes.
      /// </summary>
      private void RefreshChoice() { int i = sources.SelectedIndex; sources.Items[i] = duplicates[i].ToString(); UpdateSummary(); ShowDetails(); }
      private void UpdateSummary()
      { int approved = duplicates.FindAll(d => d.Target != null).Count; summary.Text = "Hyväksytty " + approved + " / " + duplicates.Count + " yhdistämistä. "; save.Enabled = approved > 0; }
    }
  }
}
