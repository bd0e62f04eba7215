/*
 * Shows the members of one Telegram group in a grid and lets the user pass chosen members to one
 * of two actions: adding them to contacts, or saving them to the application's own user list. The
 * constructor sets the captions from the current BaseConfig<CT> settings. On Load it fetches the
 * members through FrmPlugin.GetMembers into the datas list that backs the grid. Both actions fill
 * the shared SelectedIds list, either from a single clicked Act cell or from every row whose Chk
 * flag is set, and then hand it to a FrmPlugin method. An empty selection stops with a warning,
 * and failures are passed to FrmPlugin.AddLog with a step number showing how far the method got.
 */
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TL;

namespace Obsalin
{
    public partial class FrmTelegramMember : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Returns a fixed string and has no parameters or side effects; each of the static methods
        /// that follow, up to the field declarations, has the same shape and differs only in its
        /// name and returned constant.
        /// </summary>
        public static string n6ab0066b1e2e7b4cce066n2f72b57d4()
        {
            return "n22eennbfd19fd2178a782d505528fn9";
        }

        public static string n610nf1816n8ca2a00n5c0baa1nd7bdn()
        {
            return "ne3a75ec28f1560fc04e368bef1f4f2b";
        }

        public static string d207f137693ac178cbe325cfc83c32fd()
        {
            return "n359a70e25cc7af457nc7707edeb6379";
        }

        public static string b774eafc8c1b602e57af7187996878cb()
        {
            return "nfneb3b1488421c664b91dc6da472d7c";
        }

        public static string n267d12cf539ace33c38nbb837713997()
        {
            return "nbe8be1ea976ac61f0n7d09nd82a8bb2";
        }

        public static string n153476f5f42477b9c18cd78af1382nn()
        {
            return "de8a985a9db3bad3e3856a68fe888b5e";
        }

        public static string n6159en4f54992444fedeaacdc207b4f()
        {
            return "n3a9fa43bec918d8ce7f66bb8682e22n";
        }

        public static string db9475db13cd1ec3e3d29ada52e78dbc()
        {
            return "n32392e9d5c72e4fbaaa651na45affcc";
        }

        public static string n4n0100c7c89d1cn4c1952n2nb487nbc()
        {
            return "n1nfc8f3a04e1b14nb0fe887nbbn2d2e";
        }

        public static string b61278e5bca2282070eb3a8baa3dded4()
        {
            return "n7fdcc645anf1fce17fc1502094e17n5";
        }

        public static string d9b4f04ce61bd8d95a6f7f4c7a352c6c()
        {
            return "n093f700n539d4f935nbd7ffn70963a2";
        }

        public static string bdba46c16728d46794bb51c4de398a2f()
        {
            return "a9e01af72d2b3afaffde6a81a6db4132";
        }

        public static string b22cb3e8d1deb2797709e97e8020fcc6()
        {
            return "ne43f96ba410e77c684ebb131b63ab89";
        }

        public static string n62fcen75a6920a85febfa2101nffd96()
        {
            return "n15dn133c4d22ce7ddb3a651c13n0d9e";
        }

        public static string ned6d2d2b55n0eadff0nf50a529cnf06()
        {
            return "n87ae46a1ed2aecf2776f9655andbb4c";
        }

        public static string ne8e1af8b6168dda39bn3ce2ad464221()
        {
            return "neccd9f6429ccf705nfna7d5d55n5cf8";
        }

        public static string f6ad4b0987658d994d80c8fbeb4a8181()
        {
            return "ned55beb6b61n4cb4bc662cf048a3n8c";
        }

        public static string ne4e03489bnddcbcaa6d6932ff3a75eb()
        {
            return "a2c1c59f0bb26d06f7027436e5c27776";
        }

        public static string c668c1b309819b214e42ec0faf70cb87()
        {
            return "fde02cfff8e74af3f054f727cda12486";
        }

        public static string nfbf75n72756622708b1b88587a452ab()
        {
            return "n0516a1bne9180bd108dfcc96b99df78";
        }

        public static string d4a193e4a8226305deab658ae7035885()
        {
            return "e7c9c1df345b45eb86f688b022cc9068";
        }

        public static string ncd9bc2f4c6f46a19122d8802ee42269()
        {
            return "n7d8676ecacnc8c50adn19b909d8cfb1";
        }

        public static string f61664c706e0a6ae664ac044eeb5e570()
        {
            return "e45d75c9ecdf121270fa396a9bb09121";
        }

        public static string nd5ef2n6cb958d925217affd6a34a944()
        {
            return "efc5d1b47f24e2d1faf456a97ab5728d";
        }

        public static string ed3fde7a772effc594ec25e550ff9cf3()
        {
            return "d1ea169c55538fe7b667ddb7d028f8fe";
        }

        public static string n5ba7339e7d690n2eac12ann03fd953n()
        {
            return "b96f87af7a1ba4d4f1a4de66604e7b71";
        }

        public static string d2bd55f94212e0d56b97e407ce71ebf5()
        {
            return "e7fecadbfcade6bda92df011eae156a5";
        }

        public static string nbbn2e6n8n33n7edb74c7257f6668048()
        {
            return "a3ecd17b8f14f479aaf21f351bbc5f0c";
        }

        public static string n4994bb4e82f68ee483a1c60882e27n3()
        {
            return "n4c9nd5n85a5nb0edeb299n6f811641f";
        }

        public static string ndc6e3enff0n915031aa32d87n8dc8n2()
        {
            return "a7b39e39355cba830f282fa4154770d8";
        }

        public static string nnc70nedba5bafnnn45e3eaf1988a291()
        {
            return "nn6e551en1a45n01250eb592n52a62dn";
        }

        public static string nfcnbc71en8567n0f770db2bc2b96288()
        {
            return "nce807bd74c9n75515428ne067486fa7";
        }

        public static string c5b3d56e325332b5cc23c38239619f86()
        {
            return "n405d21fe9b902ne84f20a425f1nfn8a";
        }

        public static string n551098e8n5be0c14ecn751an30ccana()
        {
            return "nd06631dcn624d2a30d4e7406c23d3a9";
        }

        public static string nnbana992n466ae7199b399e99a42n1d()
        {
            return "cf782dfd0e28c407e1ea480102fd8d08";
        }

        public static string n2e21b324bf0b39a8c741e2cc501a777()
        {
            return "da470214d208a0cd72c6c0564373b7b5";
        }

        public static string n0ee669e3e142n8d0f91421c1c6d8670()
        {
            return "na36523032dbd40f3252f3e24edb0264";
        }

        public static string n4bdccca4a1f07n6939dce026ffcf9ea()
        {
            return "nbf5c1da165c18afd8an2804544de275";
        }

        public static string a9f64dbe47b1870008e2ad29a4fd7ec6()
        {
            return "n47ffdbc4d8e79beff837c24n2fd6bne";
        }

        public static string dc6f584185b629ad560faf84fc418af2()
        {
            return "ebf854611c3b82b07ee265c6ef4349e9";
        }

        public static string n7008472bfa6n0323ba3n45n36f2a82n()
        {
            return "c51db26e274ee687e0d450a79904d78e";
        }

        public static string ndne00nnc2fn8bbfb1e2bn7ec2dcd04b()
        {
            return "nde321117473194f33fccd3n115efnb1";
        }

        public static string nda8ecd79n82dd2a24d7a7d76ae6203c()
        {
            return "e292b40d11db0030788f48d4a1879178";
        }

        public static string n4nd14246n012a86bn83668fd63b7511()
        {
            return "a926d094ee60ba282be9d045af7a52d4";
        }

        public static string nef1fd9e393f108ea600n1a515n44433()
        {
            return "a136103f1c7b4349ee29b3e3856ee028";
        }

        public static string bb50ca55ba0f0ba3e5ac6484e79b1efd()
        {
            return "n8844f044be46716eabb9n7790dd1nc2";
        }

        public static string nn3dd56bdd0e79da5dd32bc17525279f()
        {
            return "n47d61f330n53f36562642567bacbf3b";
        }

        public static string n190470e5c9000374cfaa865db38df53()
        {
            return "n78enaaaefbccf489775ea87b04fne07";
        }

        public static string f9127ffbce9b8905e072ebc898c05c19()
        {
            return "n3a3a7n457d63a0fd47c393b50225f0b";
        }

        public static string b77839894e228a91891e3bbde387bf03()
        {
            return "ccc3a7b7c9d7ace2a61ff22cb193dfcc";
        }

        public static string dfb70f25554cbc060fd441d42e089702()
        {
            return "n93b21f477bcf0eda3ccd9bb7b9bnend";
        }

        public static string b2cfdc528c12ba9b0aa4ee213ed49ab6()
        {
            return "d6fcf83385fcb43b4f30cf4ab0e2759f";
        }

        public static string b960b960ea7ae7df769524b7757ad009()
        {
            return "nc339992f35ed7eed68fdaca7a1ef2e7";
        }

        public static string d4ae862557375c868e26f6a821ce52e7()
        {
            return "n126n55c1bd42ae45d9nfc42fc542nnb";
        }

        public static string n1f8212706b617958b25ccn158102714()
        {
            return "n322n4ba76a54nad7c46c745fn5an3nd";
        }

        public static string a58be89844e626ca96064369c8835725()
        {
            return "n91fnband6n2dbc775e798nc8c09a2nb";
        }

        public static string n381119e09746701a648cf0f5a008d3n()
        {
            return "nae4b80nf8161b005enfee076f606300";
        }

        public static string n9e7ce3n27d529855b9f947d9a7c1118()
        {
            return "af16dac236133a8f4d3ca0ec1e4ead00";
        }

        public static string f76727a8c073bb1da713c29f7e1c8537()
        {
            return "n679d3711c3d97421c6d53d403da0cfn";
        }

        public static string n2d057aee43e947342ncc0fd30920e1b()
        {
            return "n9n9446be5ed96a27a5nne0n00nf00c6";
        }

        public static string n03ndfnc7903da248798cd3083b90fca()
        {
            return "nb2e0n2931dn3e3c266eead37nd16c27";
        }

        public static string a9c628c462679cdb83e17127dcfdcec2()
        {
            return "nf10d3bb1f300ed333nde8e6c0deb141";
        }

        public static string n644b2506afn5565f44993enccb16d5b()
        {
            return "n99964b674fde0027de542132553475f";
        }

        public static string c1a04e00fa6b305bc2b09dc2d3c9bf0c()
        {
            return "nab5d50625c71051ennd515d4a55d89f";
        }

        public static string b2a7050938fe49f4f00c54ec3614fc25()
        {
            return "nbe0nbf1425bb6ac54050d67enc5a690";
        }

        public static string c111d0bdf784b22785c216a5e722b04c()
        {
            return "f995cdbb91f6d77bb45f0a34cea237fd";
        }

        public static string n92e165dean734dff73b00baad330600()
        {
            return "eb91625e96273ea9b91a71a3a8496ff0";
        }

        public static string d0439e0fedc7495a95f307bf6c490fed()
        {
            return "cdeeb6e3e3ff7ba8aad7f09db4ea2f5c";
        }


        /// <summary>
        /// Rows of the grid, replaced as a whole on Load; because this same list is the grid's
        /// DataSource, Grid1 row indexes are used directly as indexes into it.
        /// </summary>
        private List<DataContact> datas = new List<DataContact>();

        /// <summary>
        /// Members chosen for the next action. The single-row click path and both bulk paths share
        /// it, so every writer clears it first; otherwise an earlier selection would be sent again.
        /// </summary>
        private List<IdPlus> SelectedIds = new List<IdPlus>();

        /// <summary>
        /// Lists the members of the group chatId.
        /// </summary>
        public FrmTelegramMember(long chatId)
        {
            InitializeComponent();
            // Every caption, including the grid column headers, comes from this one current
            // settings object, so the form shows whatever text that configuration holds.
            var text = Sunny.UI.BaseConfig<CT>.Current;
            Text = text.Members;
            CmdAction.Text = text.Actions;
            CmdActAddToContact.Text = text.AddToContacts;
            CmdAddToList.Text = text.AddToMyObsaLin;
            cAct.HeaderText = text.Act;
            cId.HeaderText = text.Id;
            cName.HeaderText = text.Name;
            cUsername.HeaderText = text.Username;
            // Members are fetched in the Load handler rather than here, so the constructor returns
            // without waiting for GetMembers; nothing in this async handler catches an exception
            // from that call.
            Load += async (s, e) =>
            {
                datas = await FrmPlugin.GetMembers(chatId);
                // Every row's Act column is set to "..." so the clickable cell has visible text;
                // Grid1_CellClick treats a click on that column as the add action.
                datas.ForEach(d => d.Act = "...");
                // Binding happens after the list is filled and marked, so the grid shows the final
                // values; datas is the same instance that the click and button handlers read
                // later.
                Grid1.DataSource = datas;
            };
        }

        /// <summary>
        /// The Act cell adds its row to the contacts.
        /// </summary>
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, so headers are skipped; clicks on any column
            // other than Act do nothing.
            if (e.RowIndex >= 0 && e.ColumnIndex == cAct.Index)
            {
                // Only the clicked row is sent: the list is emptied, then one IdPlus is built from
                // that row's id and name alone, unlike the bulk paths, which also pass phone,
                // username and access_hash.
                SelectedIds.Clear();
                SelectedIds.Add(new IdPlus(datas[e.RowIndex].id, datas[e.RowIndex].name));
                // Passing false skips the Chk scan in AddToContact, so the single selection built
                // above is used as it is.
                AddToContact(false);
            }
        }

        /// <summary>
        /// Sends SelectedIds to FrmPlugin.AddToContacts. With IsFromActions true it first rebuilds
        /// the selection from every checked row; with false it uses whatever the caller already put
        /// in SelectedIds. The step variable records progress (1 building, 2 checking, 3 sending)
        /// so a logged failure shows where it stopped. Because it is async void, callers cannot
        /// await it, and a click returns before the contacts call finishes.
        /// </summary>
        private async void AddToContact(bool IsFromActions = false)
        {
            int step = 0;
            try
            {
                step = 1;
                if (IsFromActions)
                {
                    SelectedIds.Clear();
                    foreach (var itm in datas)
                    {
                        // Rows with Chk unset are skipped; the eight-argument IdPlus carries the
                        // row's id twice, once as a number and once as its string form, together
                        // with phone, username and access_hash.
                        if(itm.Chk)
                            SelectedIds.Add(new IdPlus(itm.id, itm.name, Module1.SERT("ٛٽ٫ټ", 918029838), itm.phone, "",itm.id.ToString(),itm.username,itm.access_hash));
                    }
                }

                step = 2;
                // Example: with IsFromActions true and no rows checked, the list stays empty, so
                // the warning built from the Select and Contacts captions is shown and
                // AddToContacts is never called.
                if (SelectedIds.Count() == 0) { 
                
                    base.ShowWarningDialog("", Sunny.UI.BaseConfig<CT>.Current.Select + Module1.SERT("뷍", 1195097581) + Sunny.UI.BaseConfig<CT>.Current.Contacts, UIStyle.Orange, false);
                    return;
                }

                step = 3;
                // Awaited inside the try, so an exception from AddToContacts is caught below and
                // logged with step 3.
                await FrmPlugin.AddToContacts(SelectedIds);
            }
            catch (Exception e) { 
                // The log text joins the step and the message, so a failure while sending produces
                // "Oops 999 3-" followed by the exception message; the final true is passed
                // through to AddLog.
                FrmPlugin.AddLog("Oops 999 " + step + "-" + e.Message, Module1.SERT("ﲔﲣﲣﲾﲣ", 669973713), true);
            }
        }

        /// <summary>
        /// Saves every checked member to the application's own list through
        /// FrmPlugin.SaveUserToMyObsaLin. It follows the same three steps as AddToContact with
        /// IsFromActions true, but it always rebuilds the selection from the Chk flags and shows
        /// the Users caption in its warning.
        /// </summary>
        private async void CmdAddToList_Click(object sender, EventArgs e)
        {
            int step = 0;
            try
            {
                step = 1;
                // Cleared first so that a selection left by an earlier click or AddToContact call
                // is not saved again.
                SelectedIds.Clear();
                foreach (var itm in datas)
                {
                    if (itm.Chk)
                        SelectedIds.Add(new IdPlus(itm.id, itm.name, Module1.SERT("ኇኡ\u12B7አ", 526717650), itm.phone, "", itm.id.ToString(), itm.username, itm.access_hash));
                }
                step = 2;
                // Returning here keeps SaveUserToMyObsaLin from being called with an empty list;
                // the warning combines the Select and Users captions.
                if (SelectedIds.Count() == 0)
                {

                    base.ShowWarningDialog("", Sunny.UI.BaseConfig<CT>.Current.Select + Module1.SERT("攉", 1663919401) + Sunny.UI.BaseConfig<CT>.Current.Users, UIStyle.Orange, false);
                    return;
                }

                step = 3;
                // Awaited within the try, so its exceptions reach the catch with step 3 recorded.
                await FrmPlugin.SaveUserToMyObsaLin(SelectedIds);
            }
            catch (Exception e2)
            {
                // The step number and exception message are inserted into a format string produced
                // by Module1.SERT, so where they appear in the log entry depends on that string.
                FrmPlugin.AddLog(string.Format(Module1.SERT("ەۻ۲ۗ۲۲ۂ۹ۚۿۥۢۉەۺۿ۵۽ڶۥۢ۳ۦڶۭڦ۫ڶڬڶۭڧ۫", 396297878), step, e2.Message), Module1.SERT("\uEAEE\uEAC9\uEAC1\uEAC8", 1003350695), true);
            }
        }
    }
}
