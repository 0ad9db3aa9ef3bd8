/*
 * Holds the user-interface text for two languages: a base type that declares one public string
 * field per label or message, plus a shared set of menu tables. Two subclasses, one Polish and one
 * English, fill every declared string field from their constructors. Each subclass also sets an
 * integer marker. The marker 0 or 1 matches the column of the menu tables that holds that
 * language's text. The menu tables are initialised in the base type's field declarations, so every
 * instance of either subclass carries the same table contents whichever language it represents.
 * Callers pick a language by creating one of the two subclasses and reading its fields.
 */
namespace MBSEMINI
{
    /// <summary>
    /// Serves only as an outer container for the nested language types, so they are reached as
    /// Translation.language, Translation.polish and Translation.english; it declares no members of
    /// its own.
    /// </summary>
    public class Translation
    {
        /// <summary>
        /// Base type for the language sets. It declares every text field as a public mutable
        /// instance field with no initial value, so each stays null until a subclass constructor
        /// assigns it. A new language subclass must assign every field itself, or any caller
        /// reading a missed field gets null. The menu arrays below are the only members with
        /// initialisers and are not overridden by either subclass shown.
        /// </summary>
        public class language 
        {
            /// <summary>
            /// Set to 0 by the Polish subclass and to 1 by the English subclass. In every menu
            /// table, column 0 holds Polish text and column 1 holds English text, so the value
            /// lines up with the column holding the matching language.
            /// </summary>
            public int inUse;
            /// <summary>
            /// Labels for a connect and a disconnect action; both subclasses give them distinct
            /// values.
            /// </summary>
            public string connect;
            public string disconnect;
            public string help;
            /// <summary>
            /// In the English subclass this and locators_help get the identical text "Short
            /// description", while the Polish subclass gives them different wording.
            /// </summary>
            public string keys_help;
            public string locators_help;
            /// <summary>
            /// Message text shown for a wrong physical address; the name is kept as declared, and
            /// each subclass assigns it.
            /// </summary>
            public string locators_wrong_riser;
            /// <summary>
            /// Paired labels for reading settings from and sending settings to a device; each
            /// subclass keeps them as two separate fields so they can be worded independently.
            /// </summary>
            public string read_device;
            public string write_device;
            public  string save;
            public  string open_file;
            public  string print_IKO;
            public  string return_defult;
            public  string modify;
            /// <summary>
            /// The tab_ fields hold tab captions; each subclass assigns all twelve of them.
            /// </summary>
            public  string tab_conf_unifony;
            public  string tab_keys_code;
            public  string tab_functions;
            public  string tab_configuration;
            public  string tab_panels;
            public  string tab_sumup;
            public  string tab_cards;
            public  string tab_dallas_cards;
            public  string tab_locators;
            public  string tab_main_code;
            public  string tab_time_current_lu;
            public  string tab_keys_others;
            /// <summary>
            /// Group-box captions. The times caption carries a unit in brackets, seconds, in both
            /// languages.
            /// </summary>
            public  string groupBox_times;
            public  string groupBox_comunications;
            public  string phone_parameters_advanced;
            public  string comunication_type;
            public  string function_keys;
            public  string other;
            public  string entrance;
            public  string addres;
            public  string lu_frame_times;
            public  string lu_frame_currents;

             /// <summary>
             /// The p-prefixed fields hold labels whose names stand as declared; this first block
             /// of ten gets the same wording in both languages as the first ten rows of the first
             /// sub-menu table below, read from its second row onward, in shortened form.
             /// </summary>
             public string p001;
             public string p002;
             public string p003;
             public string p004;
             public string p005;
             public string p006;
             public string p007;
             public string p008;
             public string p009;
             public string p012;

             /// <summary>
             /// Fields with an underscore and digit suffix, such as p104_0 to p104_3, hold option
             /// captions under the field without a suffix. For p104 the four options run in the
             /// order: off, lock, relay, relay and lock.
             /// </summary>
             public string p101;
             public string p103;
             public string p106 ;
             public string p104;
             public string p104_0;
             public string p104_1;
             public string p104_2;
             public string p104_3;
             /// <summary>
             /// p107_p108 is a combined heading placed over the separate p107 and p108 labels; both
             /// languages name the two code types with abbreviations inside the text.
             /// </summary>
             public string p107_p108;
             public string p107;
             public string p108;
             
             /// <summary>
             /// Six labels whose English texts describe durations; their wording matches rows 1 to
             /// 6 of podgrupy_menu_2 in shortened form.
             /// </summary>
             public string p201;
             public string p202;
             public string p203;
             public string p204;
             public string p205;
             public string p206;

             /// <summary>
             /// Heading plus three option captions in the order off, on, on with video. The field
             /// name spells video with a w and is used as declared.
             /// </summary>
             public string p701_p710;
             public string p701_p710_off;
             public string p701_p710_on;
             public string p701_p710_on_with_wideo;
             public string p704;
             public string p705;
             /// <summary>
             /// Four option captions with no separate heading field among the p708 fields. The
             /// English texts describe which of two resistor values calls the switchboard and which
             /// drives the OC output. Index 0 and index 3 are mirror images of each other, while 1
             /// and 2 give both to one function.
             /// </summary>
             public string p708_0;
             public string p708_1;
             public string p708_2;
             public string p708_3;
             /// <summary>
             /// Heading with two option captions; the second names a specific part number inside
             /// the text in both languages.
             /// </summary>
             public string p711;
             public string p711_0;
             public string p711_1;
             public string p712;
             public string p714;
             /// <summary>
             /// Heading with three options in the order disabled, secondary or additional, main.
             /// The same order is used by the additional and main fields further down.
             /// </summary>
             public string p715;
             public string p715_0;
             public string p715_1;
             public string p715_2;

             /// <summary>
             /// Combined headings for the relay and EXI address groups, each covering two of the
             /// four labels that follow.
             /// </summary>
             public string p805_p703;
             public string p804_p702;
             public string p805;
             public string p703;
             public string p804;
             public string p702;
             /// <summary>
             /// Three option captions in the order none, selected, all, shared by the relay and EXI
             /// address settings in both languages.
             /// </summary>
             public string p805_0;
             public string p805_1;
             public string p805_2;

             /// <summary>
             /// Two labels, one for the power supply address and one for the master flag; both
             /// subclasses give the second the same text, "Master".
             /// </summary>
             public string p801_address;
             public string p801_master;
             /// <summary>
             /// Three communication-mode options, indexed 0 to 2. p905 gets its own heading but no
             /// option fields of its own.
             /// </summary>
             public string p904;
             public string p904_0;
             public string p904_1;
             public string p904_2;
             public string p905;
             public string p907;
             public string p901;
             public string p902;
             public string p906;
             public string p110;
             /// <summary>
             /// Group-box caption placed among the p-prefixed fields. Both subclasses assign it
             /// next to the electrical lock labels p109, p709, p707 and p706.
             /// </summary>
             public string groupBox_electrical_lock;
             public string p709;
             public string p109;
             public string p707;
             public string p706;
             /// <summary>
             /// Group-box caption for the input settings. Both subclasses assign it just before the
             /// PH and EXI labels p111 and p112.
             /// </summary>
             public string groupBox_entrance_managment;
             /// <summary>
             /// The two input option pairs use opposite index order. For p111, index 0 is direct
             /// door opening and 1 is calling the switchboard; for p112, index 0 is calling the
             /// switchboard and 1 is direct opening. Both subclasses keep this order, so p111_0 and
             /// p112_0 show different texts.
             /// </summary>
             public string p111;
             public string p111_0;
             public string p111_1;
             public string p112;
             public string p112_0;
             public string p112_1;
             /// <summary>
             /// Label for keypad button volume; it has no option fields.
             /// </summary>
             public string p105;
             /// <summary>
             /// Heading for how door opening is signalled. Its two option fields are numbered 1 and
             /// 2; no field with suffix 0 exists for this label.
             /// </summary>
             public string p114;
             public string p114_1;
             public string p114_2;

             /// <summary>
             /// Column captions for the key table. The three key_type fields name three key
             /// formats; two of them carry a digit mask in the text, such as xxx:xxxxx and
             /// xxxxxxxx, describing the shape of the value.
             /// </summary>
             public string key_local;
             public string key_key;
             public string key_type_1;
             public string key_type_2;
             public string key_type_3;

             /// <summary>
             /// Column captions for the locators table: physical address, local number, main local
             /// number and open code.
             /// </summary>
             public string locators_physical_address;
             public string locators_local_number;
             public string locators_main_local_number;
             public string locators_open_code;

             /// <summary>
             /// Captions for the address and button columns; settings is a general caption assigned
             /// next to them.
             /// </summary>
             public string citofono_adress;
             public string digi_adress;
             public string digi_button;
             public string settings;

             /// <summary>
             /// Status and error messages for the locators table. Each error text names one value
             /// already in use or one invalid key, so each failure case has its own field.
             /// </summary>
             public string locators_record_added;
             public string locators_record_modified;
             public string locators_physical_error;
             public string locators_local_number_error;
             public string locators_local_main_number_error;
             public string locators_key_error;
             public string locators_key_error_wrong_data;

             /// <summary>
             /// Messages for the OKO code list. The overflow text states a limit of 64 codes; that
             /// number lives only inside the message text, and nothing in this file checks it.
             /// </summary>
             public string oko_key_error;
             public string oko_key_add_success;
             public string oko_overflow_error;

             /// <summary>
             /// Messages for the address and button entries. The overflow text states a limit of 96
             /// records, again only as message text.
             /// </summary>
             public string digi_button_in_use_error;
             public string digi_address_in_use_error;
             public string digi_success;
             public string digi_overflow_error;
             /// <summary>
             /// Generic captions for buttons and views. edit and modify are separate fields but get
             /// the same text in each language.
             /// </summary>
             public string  adding;
             public string  add;
             public string  edit;
             public string  actual_data;
             public string  default_data;
             public string  button_delate_selected;
             public string  button_delate_all;
             /// <summary>
             /// Captions for the panel or keyboard selector. panel_id ends with a colon in both
             /// languages, unlike panel.
             /// </summary>
             public string open_code;
             public string panel;
             public string panel_all;
             public string panel_one;
             public string panel_id;
             /// <summary>
             /// Captions for which bus a setting applies to: additional, main, or both, plus a bus
             /// heading.
             /// </summary>
             public string additional;
             public string main;
             public string additional_and_main;
             public string bus;

             /// <summary>
             /// Captions for text style options: bold, underline, italic and line, and a caption
             /// for the panel type.
             /// </summary>
             public string bold;
             public string underline;
             public string italic;
             public string line;
             public string type_of_panel;

             public string card_line_1;
             public string card_line_2;
             public string card_line_3;
             public string card_line_4;
             public string card_line_5;
             public string card_line_6;
             public string card_line_7;
             public string card_line_8;
             public string card_line_9;
             /// <summary>
             /// Captions for the generator window. Labels 2 and 3 end with "from:", marking a
             /// starting value entered next to them.
             /// </summary>
             public string generator_window_label_1;
             public string generator_window_label_2;
             public string generator_window_label_3;

             /// <summary>
             /// Confirmation prompts. Question_2 ends with a colon and space rather than a full
             /// stop, and Question_3 contains embedded line breaks that split it into three lines
             /// when displayed.
             /// </summary>
             public string Question_1;
             public string Question_2;
             public string Question_3;
             public string Question_4;

             /// <summary>
             /// Explains that code generation needs an active connection. The Polish text also
             /// mentions the visible serial number, and the English text does not.
             /// </summary>
             public string info_locators_offline;
             public string export_tables;
             public string delata_all_records;
             /// <summary>
             /// About text, assigned with an embedded line break in both languages.
             /// </summary>
             public string help_info;
             /// <summary>
             /// Message for a file that cannot be read as a valid settings file.
             /// </summary>
             public string error_file_corrupted;

            /// <summary>
            /// Top-level menu captions, 10 rows by 3 columns. Column 0 is Polish, column 1 is
            /// English and column 2 is always "...". The table has no empty placeholder row, so row
            /// 0 already holds a real entry.
            /// </summary>
            public string[,] grupa_menu = new string[,]
                    {
                        {"Konfiguracja styku linii LUx"              , "LU line configuration"         ,    "..."},
                        {"Ustawienia globalne"                       , "Main setup"                     ,    "..."},
                        {"Ustawienia czasów"                         , "Time setting"                   ,    "..."},
                        {"Kasowanie danych "                         , "Data delete"                    ,    "..."},
                        {"Przywrócenie ustawień fabrycznych "        , "Defaults settings restore"      ,    "..."},
                        {"Kody wywołania i indywidualne kody otwarcia", "Logical user and opening codes",    "..."},
                        {"Funkcje serwisowe"                         , "Service functions"              ,    "..."},
                        {"Funkcje zaawansowane"                      , "Advanced  functions"            ,    "..."},
                        {"Funkcje MASTER/SLAVE"                      , "MASTER/SLAVE functions"            ,    "..."},
                        {"Funkcje usprawniające"                     , "Improvements functions"            ,    "..."}
                    };

            /// <summary>
            /// Sub-menu table with 13 rows and no empty placeholder row, so its first real entry
            /// sits at index 0. Its last row's English text is a service notice that does not
            /// translate the Polish text in the same row.
            /// </summary>
            public string[,] podgrupy_menu_0 = new string[,]
                    {
                        {"Przywracanie ustawień fabrycznych"         , "Default settings restore."       ,     "..."},
                        {"Czas stopu"                                , "Stop time"                       ,     "..."},
                        {"Czas przerwy po stopie"                    , "Pause time"                      ,     "..."},
                        {"Długość impulsu adresowego"                , "Adress impulse"                  ,     "..."},
                        {"Czas przerwy po adresie"                   , "On time"                         ,     "..."},
                        {"Minimalna długość impulsu otwarcia"        , "Min opening pulse"               ,     "..."},
                        {"Maksymalna długość impulsu otwarcia"       , "Max opening pulse"               ,     "..."},
                        {"Różnica prądu linii potrzebna do otwarcia" , "Opening current"                 ,     "..."},
                        {"Poziom prądu rozmowy"                      , "Off current treshold"            ,     "..."},
                        {"Poziom prądu dzwonienia"                   , "On current treshold"             ,     "..."},
                        {"Tryb pracy kanału LU1"                     , "Operating mode LU1 line."        ,     "..."},
                        {"Tryb pracy kanału LU2"                     , "Operating mode LU2 line."        ,     "..."},
                        {"Czas impulsu z unifonu"                    , "Service parameter (in case of need to change, contact the manufacturer)", "..."}
                    };

            /// <summary>
            /// Sub-menu table whose row 0 is an empty placeholder with blank Polish and English
            /// text. Real entries occupy rows 1 to 14, 15 rows in all, so a caller indexing it from
            /// 1 skips the blank row.
            /// </summary>
            public string[,] podgrupy_menu_1 = new string[,]
                    {
                        {"",""  ,   "..."},

                        {"Zmiana hasła instalatora"                  ,   "Edit and changing enter password.",        "..."},
                        {"Zmiana numeru ID panela"                   ,   "Change the ID of call module."    ,        "..."},
                        {"Potwierdzenia kodu wywołania "             ,   "Automatic user code confirmation.",        "..."},
                        {"Potwierdzenie otwarcia drzwi w unifonie"   ,   "Personal opening code using confirmation.",        "..."},
                        {"Głośność dźwięków klawiatury"              ,   "Sound level of the keyboard.",        "..."},
                        {"Wybór typu kodów wywołania"                ,   "Type of user codes.",        "..."},
                        {"Tryb korzystania z ogólnych kodów otwarcia",   "General opening codes mode.",        "..."},
                        {"Tryb korzystania z indywidualnych kodów otwarcia",   "Individual opening codes mode.",        "..."},
                        {"Zamiana funkcji przekaźnika NO-C-NC z funkcją elektrozaczepu",   "Change function of the relay NC-C-NO with electrical lock.",        "..."},
                        {"Napięcie linii unifonów"                   ,   "Voltage level of doorphone line.",        "..."},
                        {"Zarządzeniem wejściem PH klawiatury"       ,   "PH keyboard input settings.",        "..."},
                        {"Zarządzeniem wejściem EXI klawiatury"      ,   "EXI keyboard input settings.",        "..."},
                        {"Typ klawiatury"                            ,   "Keyboard type.",        "..."},
                        {"Sposób wizualizacji otwarcia drzwi "       ,   "Type of door open visualization",        "..."}
                    };

            /// <summary>
            /// Sub-menu table with a blank row 0 followed by six real entries at rows 1 to 6. Their
            /// English wording matches the p201 to p206 labels above.
            /// </summary>
            public string[,] podgrupy_menu_2 = new string[,]
                    {
                        {"",""  ,   "..."},

                        {"Czas otwarcia elektrozaczepu"              ,   "Electrical lock- time of working.", "..."},
                        {"Długość sygnału wywołania"                 ,   "Time of calling signal.", "..."},
                        {"Czas na podniesienie słuchawki po wywołaniu ", "Pick up time.", "..."},
                        {"Maksymalny czas rozmowy"                   ,   "Maximum time of conversation.", "..."},
                        {"Czas załączenia przekaźnika NC-C-NO"       ,   "Relay activation time.", "..."},
                        {"Czas pomiędzy naciśnięciami klawiszy "     ,   "Time between pressing buttons.", "..."}
                    };
            /// <summary>
            /// Sub-menu table with 16 rows and no blank placeholder row. The last two rows have an
            /// empty English column, so reading column 1 for those rows returns an empty string
            /// while column 0 holds Polish text.
            /// </summary>
            public string[,] podgrupy_menu_7 = new string[,]
                    {
                        {"Regulacja jasności podświetlenia panela"                              ,   "Keyboard backlight adjustment.", "..."},
                        {"Włączanie obsługi centrali portierskiej"                              ,   "Switch on switchboard.", "..."},
                        {"Programowanie numeru panela stanowiącego połączenie logiczne..."      ,   "Programming number of keyboard uniting logical entry EXI with EO...", "..."},
                        {"Programowanie numeru klawiatury dla wejścia EI..."                    ,   "Programming number of keyboard for EI terminal...", "..."},
                        {"Górny zakres adresów unifonów dla kanału A..."                        ,   "Top range of user codes for riser 1.", "..."},
                        {"Górny zakres adresów unifonów dla kanału B..."                        ,   "Top range of user codes for riser 2.", "..."},
                        {"Częstotliwość kluczowania elektrozaczepu"                             ,   "Frequency of electric door lock mode.", "..."},
                        {"Czas prądu stałego przy starcie elektrozaczepu"                       ,   "Electric door lock- time of current DC.", "..."},
                        {"Zarządzanie przyciskami unifonu"                                      ,   "Order doorphones buttons.", "..."},
                        {"Tryb pracy elektrozaczepu"                                            ,   "Electrical door lock modes.", "..."},
                        {"Tryb pracy centrali portierskiej"                                     ,   "Switchboard stations control.", "..."},
                        {"Tryb wyjścia OC1"                                                     ,   "OC1 output settings.", "..."},
                        {"Wyłączenie działania otwarcia podczas głośnego mówienia"              ,   "Turning off opening button during loud conversations.", "..."},
                        {"Typ zasilacza"                                                        ,   "Power supply type.", "..."},
                        {"Sprzężenie działania EI, OC1, OC2 w zasilaczach w systemie"           ,   "", "..."},
                        {"Adres klawiatury do podglądu wizji / połączenia zwrotnego z panelem"  ,   "", "..."}
                    };

            /// <summary>
            /// Sub-menu table with a blank row 0 and five real entries at rows 1 to 5, 6 rows in
            /// all.
            /// </summary>
            public string[,] podgrupy_menu_8 = new string[,]
                    {
                        {"",""  ,   "..."},
                        {"Zmiana numeru ID zasilacza MASTER/SLAVE"                              ,   "Change the ID of MASTER power supply.", "..."},
                        {"Programowanie logicznych kodów wywołania dla linii głównej"           ,   "Logical user codes programming for the main channel.", "..."},
                        {"Relokacja kanału MASTER po kodach logicznych."                        ,   "Re-mapping logical user codes of the main channel.", "..."},
                        {"Programowanie numeru panela stanowiącego logiczne wejścia EXI..."     ,   "Programming number of keyboard uniting logical entry EXI...", "..."},
                        {"Programowanie numeru klawiatury dla wejścia EI w zasilaczu..."        ,   "Programming number of keyboard for EI terminal in the power supply...", "..."}
                    };

            /// <summary>
            /// Sub-menu table with a blank row 0 and nine real entries at rows 1 to 9, 10 rows in
            /// all. Row 3's two language columns describe different things.
            /// </summary>
            public string[,] podgrupy_menu_9 = new string[,]
                    {
                        {"",""  ,   "..."},
                        {"Ominięcie testowania linii unifonu na potrzeby wykrycia jego obecności."   ,   "Deactivation “OFF” information.", "..."},
                        {"Wyświetlanie prądu linii unifonu podczas rozmowy"   ,   "Measurement the current in the doorphone line during conversation.", "..."},
                        {"Parametr serwisowy"   ,   "PC connection configuration.", "..."},
                        {"Tryb komunikacji w linii głównej"   ,   "Communication type in the main channel.", "..."},
                        {"Tryb komunikacji w linii dodatkowej"   ,   "Communication type in the additional channel.", "..."},
                        {"Emisja wywołania podczas pickuptime"   ,   "Additional ring during pickup time.", "..."},
                        {"Automatyzacja zarządzania MASTERem"   ,   "Automatic choosing of MASTER power supply.", "..."},
                        {"Reset zasilacza"   ,   "Power supply reset.", "..."},
                        {"Uaktualnienie oprogramowania w klawiaturze"   ,   "Updating call module keyboard software.", "..."}
                    };

        }

        /// <summary>
        /// Polish language set. It adds no members and fills only the inherited fields, so it can
        /// be used wherever the base type is expected.
        /// </summary>
        public class polish : language
        {
            /// <summary>
            /// Runs after the base field initialisers have already built the menu tables, and
            /// assigns every inherited string field. The order of assignments does not matter
            /// because each line writes a separate field.
            /// </summary>
            public polish()
            {
                // 0 here lines up with column 0 of the menu tables, which holds Polish text.
                inUse = 0;
                connect = "Połącz";
                disconnect = "Rozłącz";
                help = "Info";
                keys_help = "Krótki opis klucze";
                locators_help = "Krótki opis lokatorzy";
                locators_wrong_riser = "Niepoprawny adres fizyczny";
                read_device = "Pobierz ustawienia";
                write_device = "Wyślij ustawienia";
                save = "Zapisz";
                entrance = "Wejście";
                addres = "Adres";
                open_file = "Otwórz";
                print_IKO = "Drukuj IKO";
                return_defult = "Przywróć domyślne";
                modify = "Modyfikuj";
                tab_keys_code = "Kody, hasła, klucze";
                tab_conf_unifony = "Parametry unifonów";
                tab_functions = "Funkcje";
                tab_configuration = "Kongifuracja";
                tab_dallas_cards = "Pastylki / Karty";
                tab_locators = "Lokatorzy";
                tab_main_code = "Kody ogólne";
                tab_panels = "Parametry paneli";
                tab_sumup = "Podsumowanie";
                tab_cards = "Wizytówki";
                tab_time_current_lu = "Czasy i prądy LU";
                tab_keys_others = "Przyciski funkcyjne / Pozostałe";
                groupBox_times = "Czasy [w sek.]";
                phone_parameters_advanced = "Parametry unifonów - zawansowane";
                comunication_type = "Rodzaj komunikacji";
                function_keys = "Przyciski funkcyjne";
                other = "Pozostałe";
                lu_frame_times = "Czasy ramki LU";
                lu_frame_currents = "Prądy LU";

                p001 = "Czas stopu";
                p002 = "Czas pauzy";
                p003 = "Impuls adresowy";
                p004 = "Czas załączania";
                p005 = "Min. impuls otwarcia";
                p006 = "Max. impuls otwarcia";
                p007 = "Prąd otwarcia";
                p008 = "Poziom prądu rozmowy";
                p009 = "Poziom prądu dzwonienia";
                p012 = "Czas przycisku dodat.";

                p101 = "Hasło instalatora";
                // The embedded line break splits this label into two display lines.
                p103 = "Żądanie potwierdzenia wywołania \nprzyciskiem # lub kluczykiem";
                p106 = "Kody fizyczne";
                p104 = "Potwierdzenie otwarcia drzwi w unifonie";
                    // The extra indentation on the option fields is only visual grouping under
                    // their heading; each is still an independent field assignment.
                    p104_0 = "Wyłączone";
                    p104_1 = "Dla zaczepu";
                    p104_2 = "Dla przekaźnika";
                    p104_3 = "Dla przekaźnika i zaczepu";
                p107_p108 = "Tryby korzystania z kodów otwarcia";
                p107 = "Ogólne kody otwarcia OKO";
                p108 = "Indywidualne kody otwarcia IKO";
                
                p201 = "Otwarcie zaczepu";
                p202 = "Długość dzwonka";
                p203 = "Czas na podniesienie";
                p204 = "Długość rozmowy";
                p205 = "Otwarcie przekaźnika";
                p206 = "Czekanie na klawisze";

                p701_p710 = "Centrala portierska";
                    p701_p710_off = "Wyłączona";
                    p701_p710_on = "Włączona";
                    p701_p710_on_with_wideo = "Włączona w wersji wideo";
                p704 = "Górny zakres adresowy dla LU1";
                p705 = "Górny zakres adresowy dla LU2";
                // Option order 0 to 3 matches the English subclass, so an index chosen from either
                // language points to the same setting.
                p708_0 = "Rezystor 180 wywołuje CP, rezystor 68 realizuje OC";
                p708_1 = "Rezystor 180 i 68 wywołują CP";
                p708_2 = "Rezystyor 180 i 68 realizują OC";
                p708_3 = "Rezystor 180 realizuje OC, rezystor 68 wywołuje CP";
                p711 = "Wideo";
                    p711_0 = "Wyjście OC1 steruje wideo";
                    p711_1 = "Wyjście EO steruje wideo (1752/50)";
                p712 = "Ograniczenie efektu samoczynnego otwarcia";
                p714 = "Sprzężenie działania wejścia EI, wyjść OC1 i OC2";
                p715 = "Adres klawiatury do połączenia zwrotnego";
                    p715_0 = "Wyłączone";
                    p715_1 = "Dodatkowe";
                    p715_2 = "Główne";

                p805_p703 = "Adresy przekaźników";
                p804_p702 = "Adresy EXI";
                p805 = "Przekaźnik mag. głównej";
                p703 = "Przekaźnik mag. dodatkowej";
                p804 = "EXI dla mag. głównej";
                p702 = "EXI dla mag. dodatkowej";
                p805_0 = "Żadna klawiatura";
                p805_1 = "Wybrana klawiatura";
                p805_2 = "Wszystkie klawiatury";

                groupBox_comunications = "Komunikacja";
                p801_address = "Adres zasilacza";
                p801_master = "Master";
                p904 = "Magistrala główna";
                    p904_0 = "Tryb normalny";
                    p904_1 = "Tryb wzmocniony";
                    p904_2 = "Tryb RS485";
                p905 = "Magistrala dodatkowa";
                p907 = "Automatyzacja mastera";
                p901 = "Wyłączenie OFF";
                p902 = "Pomiar prądu LU podczas połączenia";
                p906 = "Emisja wywołania podczas pickuptime";
                p110 = "Napięcie lini unifonów";
                groupBox_electrical_lock = "Elektrozaczep";
                p109 = "Zamiana funkcji przekaźnika z funkcją elektrozaczepu";
                p709 = "Rewersyjny";
                p707 = "Czas stały [ms]";
                p706 = "Częstotliwość kluczowania elektrozaczepu [Hz]";
                groupBox_entrance_managment = "Zarządzanie wejściami";
                p111 = "Wejście PH";
                    p111_0 = "Bezpośrednie otwarcie drzwi";
                    p111_1 = "Wywołanie centrali portierskiej";
                p112 = "Wejście EXI";
                    // Assigned in 1-then-0 order, but the values still follow the field names:
                    // p112_1 is direct opening and p112_0 is calling the switchboard, the reverse
                    // of p111.
                    p112_1 = "Bezpośrednie otwarcie drzwi";
                    p112_0 = "Wywołanie centrali portierskiej";
                p105 = "Głośność przycisków klawiatury";
                p114 = "Rodzaj sygnalizacji otwarcia";
                    p114_1 = "Ruchoma FALKA";
                    p114_2 = "Napis OPEN";

                key_local = "Numer logiczny";
                key_key = "Klucz";
                key_type_1 = "Pastylka";
                key_type_2 = "Karta xxx:xxxxx";
                key_type_3 = "Karta xxxxxxxx";

                locators_physical_address = "Adres fizyczny";
                locators_local_number = "Nr lokalu";
                locators_main_local_number = "Nr lokalu gł";
                locators_open_code = "Kod otwarcia";

                citofono_adress = "Adres unifonu";
                digi_adress = "Adres digitalizera";
                digi_button = "Przycisk panela";
                settings = "Ustawienia";

                locators_record_added = "Rekord został dodany";
                locators_record_modified = "Rekord został zmodyfikowany";
                locators_physical_error = "Ten adres fizyczny jest już w użyciu";
                locators_local_number_error = "Ten numer lokalu jest już w użyciu";
                locators_local_main_number_error = "Ten numer lokalu głównego jest już w użyciu";
                locators_key_error = "Klucz jest już w użyciu";
                locators_key_error_wrong_data = "Niepoprawny klucz";

                oko_key_error = "Niepoprawna wartość klucza";
                oko_key_add_success = "Nowy kod OKO został dodany";
                // The 64 appears only inside the text, so changing a limit elsewhere does not
                // update this message.
                oko_overflow_error = "Maksymalnie 64 kody";

                digi_button_in_use_error = "Ten przycisk został już wykorzystany";
                digi_address_in_use_error = "Błędny adres fizyczny";
                digi_success = "Wpis został dodany!!!";
                // The 96 appears only inside the text, in the same way as the OKO limit above.
                digi_overflow_error = "Maksymalnie 96 rekordów";
                adding = "Dodawanie";
                add = "Dodaj";
                edit = "Modyfikuj";
                button_delate_selected = "Usuń zaznaczone";
                button_delate_all = "Usuń wszystkie";
                open_code = "Kod otwarcia";
                panel = "Id klawiatury";
                panel_all = "Wszystkie klawiatury";
                panel_one = "Wybrana klawiatura";
                panel_id = "ID klawiatury:";
                additional = "Dodatkowa";
                main = "Główna";
                additional_and_main = "Dodatkowa i główna";
                bus = "Magistrala";
                actual_data = "Ustawione";
                default_data = "Domyślne";
                bold = "Pogrubienie";
                underline = "Podkreślenie";
                italic = "Kursywa";
                line = "Linia";
                type_of_panel = "Typ panela";

                card_line_1 = "Numer lokalu/mieszkania";
                card_line_2 = "Kod wywołania";
                card_line_3 = "Kod otwarcia";
                card_line_4 = "Kod wywołania z wejścia głównego";
                card_line_5 = "Kod otwarcia z wejścia głównego";
                card_line_6 = "Aby otworzyć drzwi:";
                card_line_7 = "* wciśnij na klawiaturze przycisk";
                card_line_8 = "* wprowadź Twój kod otwarcia";
                card_line_9 = "* zatwierdź wprowadzony kod przyciskiem";

                generator_window_label_1 = "Generuj lokatorów";
                generator_window_label_2 = "Kody logiczne od:";
                generator_window_label_3 = "Kody główne od:";

                // Four prompt texts; the first and fourth are single sentences, while the third is
                // split into lines by embedded line breaks.
                Question_1 = "Wszystkie dane w tabeli zostaną usunięte. Kontynuować?";
                Question_2 = "Zmodyfikować rekor znajdujący się pod adresem fizycznym: ";
                // Contains two embedded line breaks, so it is shown as three lines: the loss
                // warning, the backup advice and the question.
                Question_3 = "Wszystkie dane zostaną BEZPOWROTNIE utracone.\nZaleca się uprzednie zrobienie kopii zapasowej ustawień zasilacza.\nCzy chcesz kontynuować przywracanie ustawień domyślnych?";
                Question_4 = "Zaktualizować konfigurację w zasilaczu?";

                info_locators_offline = "Kody można generować jedynie w momencie gdy połączenie z zasilaczem jest aktywne a w programie widoczny jest numer seryjny zasilacza.";
                delata_all_records = "Usunąć wszystkie rekordy?";
                // Embedded line break places the contact part on a second line.
                help_info = "MBSEmini ver.2.01 \nKontakt: contact@vendor.example";
                error_file_corrupted = "Podany plik jest uszkodzony.";
                export_tables = "Eksportuj tabelę";
            }
        }

        /// <summary>
        /// English language set. Like the Polish one, it only fills the inherited fields and sets
        /// the marker to 1.
        /// </summary>
        public class english : language
        {
            /// <summary>
            /// Assigns the same set of inherited fields as the Polish constructor, though in a
            /// slightly different order. Because each line writes a separate field, the different
            /// order has no effect on the resulting object.
            /// </summary>
            public english()
            {
                // 1 here lines up with column 1 of the menu tables, which holds English text.
                inUse = 1;
                connect = "Connect";
                disconnect = "Disconnect";
                help = "Info";
                // Gets the same text as locators_help two lines below, so the two help entries
                // cannot be told apart by their English text.
                keys_help = "Short description";
                locators_help = "Short description";
                locators_wrong_riser = "Wrong physical adress";
                read_device = "Read settings";
                write_device = "Send settings";
                save = "Save";
                entrance = "Entrance";
                addres = "Addres";
                open_file = "Open";
                print_IKO = "Print IKO";
                return_defult = "Restore default";
                modify = "Modify";
                tab_keys_code = "Codes, passwords, keys";
                tab_conf_unifony = "DoorPhone parameters";
                tab_functions = "Functions";
                tab_configuration = "Configuration";
                tab_dallas_cards = "Keys / Cards";
                tab_locators = "Users";
                tab_main_code = "General codes";
                tab_panels = "Panels parameters";
                tab_sumup = "Summation";
                tab_cards = "Cards";
                tab_time_current_lu = "LU frame times and currents";
                tab_keys_others = "Function key / Others";
                groupBox_times = "Times [in sec.]";
                phone_parameters_advanced = "DoorPhone parameters - advanced";
                comunication_type = "Type of communication";
                function_keys = "Function key";
                other = "The others";
                lu_frame_times = "LU frame times";
                lu_frame_currents = "LU currents";

                p001 = "Stop time";
                p002 = "Pause time";
                p003 = "Address impulse";
                p004 = "On time";
                p005 = "Min opening pulse";
                p006 = "Max opening pulse";
                p007 = "Opening current";
                p008 = "Off current treshold ";
                p009 = "On current treshold";
                p012 = "Additional button time";

                p101 = "Password";
                // Embedded line break splits the label into two lines, matching the Polish
                // version.
                p103 = "User code confirmation \nby pressing # or key button";
                p106 = "Physical codes";
                p104 = "Confirmation of the door opening in the uniphone";
                    p104_0 = "Disabled";
                    p104_1 = "For electrical lock";
                    p104_2 = "For relay output";
                    p104_3 = "For electrical lock and relay output";
                p107_p108 = "Modes of using open codes";
                p107 = "Global open codes GOC";
                p108 = "Individual open codes IOC";
                
                p201 = "Electrical lock activation time";
                p202 = "Time of calling signal";
                p203 = "Pickup time";
                p204 = "Conversation time";
                p205 = "Relay activation time";
                p206 = "Time between pressing buttons";

                p701_p710 = "Switchboard";
                    // Option order off, on, on with video is the same as in the Polish subclass,
                    // so the index of each choice does not depend on the language.
                    p701_p710_off = "OFF";
                    p701_p710_on = "ON";
                    p701_p710_on_with_wideo = "ON with Video";
                p704 = "Top range of addresses for LU1";
                p705 = "Top range of addresses for LU2";
                p708_0 = "180 Ohm calls switchbord and 68 Ohm controls OC";
                p708_1 = "Both buttons calls switchboard";
                p708_2 = "Both buttons controls OC";
                p708_3 = "180 Ohm controls OC and 68 Ohm calls switchboard";
                p711 = "Video";
                    p711_0 = "OC1 controls video";
                    p711_1 = "EO controls video (1752/50)";
                p712 = "The door self-opening cancelation";
                p714 = "Action coupling input EI and outputs OC1 and OC2";
                p715 = "Address of the keyboard to call back";
                    p715_0 = "Disabled";
                    p715_1 = "Secondary";
                    p715_2 = "Main";

                p805_p703 = "Relays addresses";
                p804_p702 = "EXI addresses";
                p805 = "Main bus relay";
                p703 = "Secondary bus relay";
                p804 = "Main bus EXI";
                p702 = "Secondary bus EXI";
                p805_0 = "None of keyboards";
                p805_1 = "Keyboard selected";
                p805_2 = "All keyboards";

                groupBox_comunications = "Communication";
                p801_address = "Address of the power supply";
                p801_master = "Master";
                p904 = "Communication type in main bus";
                    // The three options keep the order 0, 1, 2 used by the Polish subclass.
                    p904_0 = "Normal";
                    p904_1 = "Strong";
                    p904_2 = "RS485";
                p905 = "Communication type in secondary bus";
                p907 = "Automatic master";
                p901 = "Deactivation OFF";
                p902 = "LU current measurment during a call";
                p906 = "Calls during pickuptime";
                p110 = "LU voltage level";
                groupBox_electrical_lock = "Electrical lock";
                p109 = "Replacement of the relay function with the function of the electrical lock";
                p709 = "Reversible";
                p707 = "Constant time [ms]";
                p706 = "Frequency of electrical lock [Hz]";
                groupBox_entrance_managment = "Entrance managment";
                p111 = "Entrance PH";
                p112 = "Entrance EXI";
                    p111_0 = "Direct door acces";
                    p111_1 = "Call to switchboard";
                    // The same reversed index order as in the Polish subclass: for EXI, index 1 is
                    // direct access and index 0 is calling the switchboard.
                    p112_1 = "Direct door acces";
                    p112_0 = "Call to switchboard";
                p105 = "Pushbuttons Volume level";
                p114 = "Type of signaling door opening";
                    p114_1 = "Spinning lines";
                    p114_2 = "Inscription OPEN";

                key_local = "Logic no.";
                key_key = "Key";
                key_type_1 = "Dallas";
                key_type_2 = "Card xxx:xxxxx";
                key_type_3 = "Card xxxxxxxx";

                locators_physical_address = "Physical addres";
                locators_local_number = "Local no";
                locators_main_local_number = "Main local no";
                locators_open_code = "Open code";

                citofono_adress = "Citofono addres";
                digi_adress = "Digi addres";
                digi_button = "Switch number";
                settings = "Settings";

                locators_record_added = "New record added";
                locators_record_modified = "Record modified";
                locators_physical_error = "This physical adress is actualy in use";
                locators_local_number_error = "This apartment number is actualy in use";
                locators_local_main_number_error = "This main apartment number is actualy in use";
                locators_key_error = "Key is actualy in use";
                locators_key_error_wrong_data = "Wrong key";

                oko_key_error = "Wrong key value";
                oko_key_add_success = "New OKO key added";
                // As in the Polish text, the limit is written into the message only.
                oko_overflow_error = "Max 64 OKO code";

                digi_button_in_use_error = "Button in use.";
                digi_address_in_use_error = "Wrong physical address";
                digi_success = "Success!!!";
                // The record limit is text only here as well.
                digi_overflow_error = "Max 96 records";

                adding = "Adding";
                add = "Add";
                edit = "Modify";
                button_delate_selected = "Delete selected";
                button_delate_all = "Delete All";
                open_code = "Open code";
                panel = "Keybord Id";
                panel_all = "All Keybords";
                panel_one = "Selected Keybord";
                panel_id = "Keybord ID:";
                additional = "Additional";
                main = "Main";
                additional_and_main = "Additional and main";
                bus = "Bus";
                actual_data = "Actual";
                default_data = "Default";
                bold = "Bold";
                underline = "Underline";
                italic = "Italic";
                line = "Line";
                type_of_panel = "Type of Panel";

                // Assigned earlier than in the Polish constructor, which changes nothing because
                // field assignments here do not depend on each other.
                help_info = "MBSEmini ver.2.01 \nContact: contact@vendor.example";
                card_line_1 = "Number of apartment";
                card_line_2 = "Call code";
                card_line_3 = "Open code";
                card_line_4 = "Call code from main entrance";
                card_line_5 = "Open code from main entrance";
                card_line_6 = "To open door:";
                card_line_7 = "* press button";
                card_line_8 = "* put your open code";
                card_line_9 = "* press accept button";

                generator_window_label_1 = "Generate locators";
                generator_window_label_2 = "Logical code from:";
                generator_window_label_3 = "Main code from:";

                Question_1 = "All records in table will be cleared. Continue?";
                Question_2 = "Modify records under physical address: ";
                Question_3 = "All data will be IRRETRIEVABLY lost.\nWe recommend you to make a backup of power supply settings.\nDo you want to continue to restore the default settings ?";
                // Shorter than the Polish wording but used for the same confirmation before
                // writing settings.
                Question_4 = "Change settings in device?";

                // Omits the serial number condition that the Polish text for this field mentions.
                info_locators_offline = "Data is generated only when connection with power supply is active.";
                delata_all_records = "Delete all records?";
                error_file_corrupted = "Selected file is corrupted.";
                // Last assignment. After it, every field declared in the base type has a non-null
                // value in an English instance.
                export_tables = "Export tables";
            }
        }
    }
}
