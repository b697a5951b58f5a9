/*
 * Shared constants and enumerations for the application and its add-in: file and folder names,
 * limits, version strings, web addresses and the integer-coded enums that classify project items,
 * scans and licences. Nothing here runs; other code reads these values, as SetupHelper does when
 * it resolves OsFolders members and joins them with SmartEditConst file names. Every enum member
 * has an explicit number, so reordering or inserting members does not shift existing values, but
 * changing a number changes what any stored integer means. Several enums start at 1, so their
 * default value 0 matches no named member.
 */
namespace Core.Common
{
    /// <summary>
    /// Unhandled is 0, so an uninitialised AddedFileTypes value reads as Unhandled; some members
    /// stand for one format and others, such as Sound, Video and Image, for a whole kind of
    /// content.
    /// </summary>
    public enum AddedFileTypes
    {
        Unhandled = 0,
        Dat = 1,
        Db = 2,
        Epub = 3,
        Exe = 4,
        Html = 5,
        Js = 6,
        Pdf = 7,
        PowerPoint = 8,
        Rar = 9,
        Raw = 10,
        Tgz = 11,
        Sound = 12,
        Excel = 13,
        Xml = 14,
        Zip = 15,
        Video = 16,
        Image = 17,
    }

    /// <summary>
    /// Unknown is 2, not 0, so a default AppType value is Word.
    /// </summary>
    public enum AppType
    {
        Word = 0,
        AtomicScribbler = 1,
        Unknown = 2,
    }

    /// <summary>
    /// Open is 0, so an unset AtomicAction is Open rather than Delete.
    /// </summary>
    public enum AtomicAction
    {
        Open = 0,
        Delete = 1,
    }

    public static class AtomicConst
    {
        /// <summary>
        /// Category identifiers numbered 1 to 5, held as plain ints rather than an enum, so the
        /// compiler does not stop other ints being passed where one is expected.
        /// </summary>
        public const int CopyCat = 1;
        public const int ExcludeFormWordCountsCat = 2;
        public const int ExcludeFromDraft = 3;
        public const int ExcludeFromExportCat = 4;
        public const int ExcludeFromSmartEditCat = 5;

        public const string Delim = "=";
        /// <summary>
        /// The Db-prefixed names overlap the plain folder names: DbCharacters and Characters,
        /// DbLocations and Locations, DbPlanning and Planning each hold the same text, so any
        /// lookup by value treats each pair as one name.
        /// </summary>
        public const string DbFragments = "Fragments";
        public const string DbResearch = "Research";
        public const string DbCharacters = "Characters";
        public const string DbLocations = "Locations";
        public const string DbPlanning = "Planning";
        public const string Documents = "Documents";
        public const string Notes = "Notes";
        public const string Files = "Files";
        public const string Characters = "Characters";
        public const string Planning = "Planning";
        public const string Locations = "Locations";
        public const string Trash = "Trash";
        public const string Drafts = "Drafts";
        public const string DbFolder = ".atomic";
        public const string DbName = "atomic.meta";
        public const string DbBackups = "Backups";
        public const string SceneBackups = "Scenes";

        public const int MaxSceneBackups = 20;  //< how many backups per scene we can have

        /// <summary>
        /// Held as a string, so comparisons against it are textual: "9.0" and "9" are different
        /// values.
        /// </summary>
        public const string AtomicVersionNumber = "9.0"; // must be consistent with the installer
        public const string HiddenFolderAs = "MS23";
        public const string AtomicTrialStartDate = "htyhu.setr";

        public const string AtomicProductName = "AtomicScribbler";
        public const string AtomicName = "Atomic Scribbler";
        public const string NewAtomicName = "SmartEdit Writer";
        public const string AtomicLogFile = "atomiclog";
        public const string DefaultBookName = "SmartEdit Writer Project";

        /// <summary>
        /// Extensions include the leading dot, so they compare directly with Path.GetExtension
        /// results and can be appended to a name without adding a dot.
        /// </summary>
        public const string FileDoc = ".doc";
        public const string FileDocx = ".docx";
        public const string FileRtf = ".rtf";
        public const string FileOdt = ".odt";
        public const string FileTxt = ".txt";
        public const string FilePdf = ".pdf";
        public const string FileHtml = ".html";

        public const string P4Ext = ".drn";

        /// <summary>
        /// LogFile and AtomicLogFile differ only in letter case, so on a case-insensitive file
        /// system they name the same file.
        /// </summary>
        public const string LogFile = "AtomicLog";
        /// <summary>
        /// Same text as SmartEditConst.SewSettingsFile, so the two settings files can only coexist
        /// in different folders.
        /// </summary>
        public const string SettingsFile = "settings.dat";
        public const string FirstOpenedSignalFile = "first.sig";
        public const string FolderWritableSignalFile = "writable.sig";
        public const string SampleProjectFolder = "Sample SmartEdit Writer Project";
        public const string AtomicFolderFile = "atomic.scribbler";
        public const string RecentBooksList = "recentbooks.txt";
        public const string FindInFilesList = "findlist.txt";

        public const string ScribblerExe = "SmartEditWriter.exe";
        public const string AtomicScribblerExe = "SmartEditProjectManager.exe";

        public const string AutoCorrectFile = "acr.dat";
        public const string NamesFile = "names.dat";
        public const string PageFourNotebookFile = "filesini.xml";

        // samples
        public const string DefaultFontName = "Calibri";
        /// <summary>
        /// The size is a float, so half sizes such as 10.5 can be held as well as 11.
        /// </summary>
        public const float DefaultFontSize = 11.0f;

        /// <summary>
        /// Database backups are capped at 10, half the per-scene limit of MaxSceneBackups;
        /// MaxLogFiles caps log files at 3.
        /// </summary>
        public const int MaxDatabaseBackups = 10;
        public const int MaxLogFiles = 3;

        /// <summary>
        /// Plain ints starting at 1, so an int field left at 0 is neither active nor inactive.
        /// </summary>
        public const int DraftActive = 1;
        public const int DraftInactive = 2;

        // product links
        public const string SmartEditLicenseFile = "SmartEditLicense.rtf";
        /// <summary>
        /// URLChart ends with an empty chart= query parameter, so a chart name is appended straight
        /// to it and a name with spaces or symbols has to be encoded first.
        /// </summary>
        public const string URLWebsite = "https://www.writing-tool.example/Writer/";
        public const string URLGetHelp = "https://www.writing-tool.example/Home/GetHelp/";
        public const string URLBlog = "https://www.writing-tool.example/Blog/";
        public const string URLAboutSmartEdit = "https://www.writing-tool.example/Blog/Post/IntroducingSmartEdit/";
        public const string URLDownload = "https://www.writing-tool.example/Writer/Details/DownloadRelease/";
        public const string URLForum = "https://forum.scribe-app.example";
        public const string URLBuy = "https://www.writing-tool.example/Home/Buy/";
        public const string URLShortcuts = "https://www.writing-tool.example/Writer/Knowledge/Page/Shortcuts/";
        public const string URLMailingList = "https://www.writing-tool.example/Home/MailingList/";
        public const string URLShare = "https://www.writing-tool.example/Home/Share/";

        public const string URLChart = "https://www.writing-tool.example/Writer/Charts/?chart=";
    }

    /// <summary>
    /// Regular is 0 and therefore the default case.
    /// </summary>
    public enum CurrentCase
    {
        Regular = 0,
        Upper = 1,
        Lower = 2,
        Title = 3,
    }

    /// <summary>
    /// None is 0 and the default; the other members, 1 to 15, each name one punctuation or spacing
    /// pattern and are not powers of two, so they cannot be combined as flags.
    /// </summary>
    public enum DocumentProperties
    {
        None = 0,
        CurlyQuotes = 1,
        StraightQuotes = 2,
        CurlyApostrophes = 3,
        StraightApostrophy = 4,
        EmDash = 5,
        EnDash = 6,
        Hyphen = 7,
        ExclamationMark = 8,
        ConsecutiveMarks = 9,
        ThreePeriods = 10,
        DoubleSpace = 11,
        SpaceBeforePunctuation = 12,
        SpaceBeforeDash = 13,
        SemiColon = 14,
        Colon = 15
    }

    /// <summary>
    /// Numbers 8 and 9 are unused and FileOther is 10; with no member 0, default(FileType) matches
    /// no named value and Enum.IsDefined returns false for it.
    /// </summary>
    public enum FileType
    {
        FileDocx = 1,
        FileOdt = 2,
        FileRtf = 3,
        FileText = 4,
        FileDoc = 5,
        FilePdf = 6,
        FileHtml = 7,
        FileOther = 10,
    }

    /// <summary>
    /// Colours run 1 to 6 with no 0 member, so a default ItemColor is none of the six.
    /// </summary>
    public enum ItemColor
    {
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5,
        Six = 6,
    }

    /// <summary>
    /// Sections run 1 to 12 and mix content areas such as Characters and Research with entries such
    /// as Recent, SearchAll and WordCount; 0 is not a member.
    /// </summary>
    public enum ItemSection
    {
        Book = 1,
        Characters = 2,
        Locations = 3,
        Planning = 4,
        Fragments = 5,
        Research = 6,
        Notes = 7,
        Recent = 8,
        SearchAll = 9,
        SmartEdit = 10,
        WordCount = 11,
        Draft = 12,
    }

    /// <summary>
    /// Active, ReadOnly and Trash are 1 to 3, so the default value 0 is none of them.
    /// </summary>
    public enum ItemStatus
    {
        Active = 1,
        ReadOnly = 2,
        Trash = 3,
    }

    /// <summary>
    /// Book is 0, so a default ItemType is Book; Version, VersionFolder and VersionScene at 9 to 11
    /// parallel Folder and Scene by name.
    /// </summary>
    public enum ItemType
    {
        Book = 0,
        Folder = 1,
        Scene = 2,
        Note = 3,
        BookmarkInt = 4,
        BookmarkExt = 5,
        File = 6,
        Character = 7,
        Location = 8,
        Version = 9,
        VersionFolder = 10,
        VersionScene = 11,
    }

    /// <summary>
    /// AddIn is 0, so a default LicenseStatus is AddIn, not Invalid.
    /// </summary>
    public enum LicenseStatus
    {
        AddIn = 0,
        Pro = 1,
        Invalid = 2,
    }

    /// <summary>
    /// LogStandard is 0 and the default.
    /// </summary>
    public enum Logtype
    {
        LogStandard = 0,
        LogDebug = 1,
    }

    /// <summary>
    /// Values 0 to 10 select folders through GeneralHelper.GetOsFolder; SetupHelper uses
    /// MyDocsSewPro and MyDocsSewProProjects and appends file names to the result without adding a
    /// separator.
    /// </summary>
    public enum OsFolders
    {
        MyDocs = 0,
        MyDocsAs = 1,
        MyDocsSew = 2,
        MyDocsSewPro = 3,
        MyDocsSewProProjects = 4,
        MyPictures = 5,

        AppDataAs = 6,
        AppDataSew = 7,
        HiddenFolderAs = 8,
        HiddenMetaFolder = 9,

        HiddenFolderSew = 10,
    }

    /// <summary>
    /// Desktop is 0 and the default; the Addin members run 1 to 5.
    /// </summary>
    public enum SmartEditProduct
    {
        Desktop = 0,
        AddinCreative = 1,
        AddinCreativePlus = 2,
        AddinPro = 3,
        AddinEnterprise = 4,
        AddinAtomic = 5,
    }

    /// <summary>
    /// Constants for the add-in edition: licence and trial file names, settings files, word-list
    /// files, ignore lists and web addresses.
    /// </summary>
    public static class SmartEditConst
    {
        public const string SewExtensionKey1 = "YOUR_EXTENSION_KEY_1";
        public const string SewExtensionKey2 = "YOUR_EXTENSION_KEY_2";

        public const string SewTrialStartDate = "sefq2.setr";

        public const string SewLicenseFile = "lcf.selc";
        /// <summary>
        /// Trial length, counted in days.
        /// </summary>
        public const int SewTrialDays = 10;

        public const string SewProLogoFile = "logo.png";

        /// <summary>
        /// SetupHelper appends this name directly to the MyDocsSewPro folder path to read
        /// ProSettings; SeAtomicSettingsFile is a separate file with its own name.
        /// </summary>
        public const string SewSettingsFile = "settings.dat";
        public const string SeAtomicSettingsFile = "sesettings.dat";
        /// <summary>
        /// The same major version appears as the float 8.0f and as the ints SewMajorVersion and
        /// SewVersionUpgradeTo, so a version change has to touch each of them.
        /// </summary>
        public const float SewVersionNumber = 8.0f;
        public const int SewMajorVersion = 8;
        public const int SewVersionUpgradeTo = 8;
        public const string SEWProductName = "SmartEditForWord";
        public const string SampleLogoFile = "sample-logo.png";

        public const string SmartEditActiveProject = "No Active Project";
        public const string SmartEditProjectsFile = "projects.txt";
        public const string SmartEditProjects = "Projects";
        public const string SmartEditProjectFolder = "SmartEdit Project";
        public const string SmartEditName = "SmartEdit for Word";
        public const string SmartEditPro = "SmartEdit Pro";
        public const string HiddenFolderSew = "Bwse";
        public const string SmartEditLogFile = "smarteditlog";

        /// <summary>
        /// Word-list files share the .sefl extension, while the ignore lists below are .txt files.
        /// </summary>
        public const string AdverbsFile = "adverbs.sefl";
        public const string ClichesFile = "cliches.sefl";
        public const string TagsFile = "dialogtags2.sefl";
        public const string IgnoredNames = "ignorenames.sefl";
        public const string ProfanityFile = "prof.sefl";
        public const string ForeignWordsFile = "foreign.sefl";
        public const string MisspellingsFile = "misspellings.sefl";
        public const string RedundenciesFile = "red.sefl";

        public const string IgPhrasessFile = "ignoredphrases.txt";
        public const string IgWordsFile = "ignoredwords.txt";
        public const string IgAdverbssFile = "ignoredadverbs.txt";
        public const string IgMisusedWordsFile = "ignoredmisusedwords.txt";
        public const string IgClichesFile = "ignoredcliches.txt";
        public const string IgRedundanciesFile = "ignoredredundancies.txt";
        public const string IgProperNounsFile = "ignoredpropernouns.txt";
        public const string IgAcronymsFile = "ignoredacronyms.txt";
        public const string IgProfanityFile = "ignoredprofanity.txt";
        public const string IgForeignWordsFile = "ignoredforeignwords.txt";
        public const string IgTagsFile = "ignoreddialogtags.txt";
        public const string IgSentenceStartersFile = "ignoredsentencestarters.txt";
        public const string MonitoredWordsFile = "monitoredwords.txt";

        // product links
        public const string HomeURL = "https://www.writing-tool.example/";
        /// <summary>
        /// Some addresses repeat AtomicConst ones: BuyURL equals URLBuy, HelpURL equals URLGetHelp
        /// and MailingListURL equals URLMailingList, so a change to one may need the other.
        /// </summary>
        public const string DownloadPage = "https://www.writing-tool.example/Home/DownloadRelease/";
        public const string BuyURL = "https://www.writing-tool.example/Home/Buy/";
        public const string HelpURL = "https://www.writing-tool.example/Home/GetHelp/";
        public const string ContactURL = "https://www.writing-tool.example/Contact/";
        public const string BWURL = "http://www.maker-site.example";
        public const string ForumsURL = "https://forum.scribe-app.example/c/smartedit";

        // New KB is here:
        public const string KnowledgeBaseURL = "https://www.writing-tool.example/Manual/";

        public const string KnowledgeBaseURL1 = "https://www.writing-tool.example/Writer/Manual/Page/GettingStarted/";
        public const string KnowledgeBaseURL2 = "https://www.writing-tool.example/Writer/Manual/Page/SmartEditChecks/";
        public const string KnowledgeBaseURL3 = "https://www.writing-tool.example/Writer/Manual/Page/SentencePunctuation/";
        public const string KnowledgeBaseURL4 = "https://writing-tool.example/Writer/Manual/Page/SmartEditPro/";

        public const string MailingListURL = "https://www.writing-tool.example/Home/MailingList/";
    }

    /// <summary>
    /// None is 0; scans are numbered 1 to 17 and, not being powers of two, cannot be OR-ed together
    /// as a set.
    /// </summary>
    public enum SmartEditScans
    {
        None = 0,
        RepeatedWords = 1,
        RepeatedPhrases = 2,
        Cliches = 3,
        DialogueTags = 4,
        Adverbs = 5,
        MonitoredWords = 6,
        Filter = 7,
        Risque = 8,
        Foreign = 9,
        MisusedPhrases = 10,
        Punctuation = 11,
        Sentences = 12,
        SentenceStarts = 13,
        ProperNouns = 14,
        Acronyms = 15,
        Redundancies = 16,
        SentenceLength = 17,
    }

    /// <summary>
    /// Scene is 0 and therefore the default scope.
    /// </summary>
    public enum SmartEditScope
    {
        Scene = 0,
        Folder = 1,
        Document = 2,
    }

    /// <summary>
    /// None is 0, the default.
    /// </summary>
    public enum SmartEditSplash
    {
        None = 0,
        Website = 1,
        Forums = 2,
        UpdateLicense = 3,
        Buy = 4,
        Updates = 5,
    }

    /// <summary>
    /// All is its own value 2, not a combination: Left | Bottom gives 0 | 1 = 1, which is Bottom.
    /// </summary>
    public enum SmartEditTaskPanes
    {
        Left = 0,
        Bottom = 1,
        All = 2,
    }

    /// <summary>
    /// Licensed is 0, so a default SmartEditUserType is Licensed rather than Trial or Expired.
    /// </summary>
    public enum SmartEditUserType
    {
        Licensed = 0,
        Pro = 1,
        Trial = 2,
        Expired = 3,
    }

    /// <summary>
    /// WordProcessor is 0 and the default.
    /// </summary>
    public enum SwitchRibbonAction
    {
        WordProcessor = 0,
        Project = 1,
    }

    /// <summary>
    /// Each key's text equals its constant name; changing the text changes the key itself, not only
    /// a label.
    /// </summary>
    public static class MetaValues
    {
        public const string CurrentAtomicVersion = "CurrentAtomicVersion";
        public const string BookCreationDate = "BookCreationDate";
        public const string BookAutoAction = "BookAutoAction";
    }

    /// <summary>
    /// Message text for a failed save.
    /// </summary>
    public static class Messages
    {
        public const string CannotSave = "There was a problem saving your work. Ensure that no other software is accessing your project, then try again.";
    }
}
