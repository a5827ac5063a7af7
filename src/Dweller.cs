using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Net;
using System.IO;
using OpenNETCF;
using OpenNETCF.Win32;
using OpenNETCF.Diagnostics;

namespace Dweller
{
	public class MyListItem : ListViewItem
	{	
		public string url;
		public string name;
		public int id;
		private string details;
		private string category;
		
		public MyListItem(string name, string details, string url, string category, InstalledIcons icon, int id) : base(name)
		{
			this.url = url;
			this.name = name;
			this.id = id;
			this.details = details;
			this.category = category;
			base.ImageIndex = (int) icon;
		}
		
		public string Category
		{
			get{return category;}
		}
		
		public string Name
		{
			get{return name;}
		}
		
		public string Details
		{
			get {return details;}
		}
		
		public InstalledIcons ImageIndex
		{
			get {return (InstalledIcons) base.ImageIndex;}
			set {base.ImageIndex = (int) value;}
		}
	}
	
	public class Form1 : System.Windows.Forms.Form
	{
		[System.Runtime.InteropServices.DllImport("coredll.dll")]  
		public static extern IntPtr GetCapture();
		[System.Runtime.InteropServices.DllImport("coredll.dll")]  
		private static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam) ;
		[System.Runtime.InteropServices.DllImport("coredll.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	internal extern static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
		private const int LVS_EX_GRADIENT = 0x20000000;
		private const int LVM_SETEXTENDEDLISTVIEWSTYLE = 0x1000 + 54;


		private System.Windows.Forms.MenuItem filterMenu;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button refreshButton;
		private System.Windows.Forms.MenuItem fileMenu;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ComboBox categoryComboBox;
		private System.Windows.Forms.MenuItem allItem;
		private System.Windows.Forms.MenuItem installedItem;
		private System.Windows.Forms.MenuItem notInstalledItem;
		private System.Windows.Forms.TextBox descriptionTextBox;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem installContext;
		private System.Windows.Forms.MenuItem uninstallContext;
		private System.Windows.Forms.MenuItem repairContext;
		private System.Windows.Forms.MenuItem favsContext;
		private System.Windows.Forms.MenuItem aboutMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Button updateButton;

		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Panel progressPanel;
		private System.Windows.Forms.Label progressLabel;
		private System.Windows.Forms.MenuItem webMenuItem;
		private System.Windows.Forms.MenuItem optionsMenu;
		private System.Windows.Forms.MenuItem askDestMenuItem;
		private ArrayList installedapps = new ArrayList();
		private ArrayList favAppNames = new ArrayList();
		private ArrayList downloadedItems = new ArrayList();
		private bool cancelclose = true;
		
		private string lastitem = "";
		
		public Form1()
		{
			InitializeComponent();
			SetGradient(listView1);
			categoryComboBox.SelectedIndex = 0;
			progressPanel.Visible = false;
			//check options
			RegistryKey DwellerKey = Registry.CurrentUser.CreateSubKey("Software\\Dweller");
			askDestMenuItem.Checked = EvaluateBoolean(int.Parse(""+DwellerKey.GetValue("askdest",0)));
			DwellerKey.Close();
		}
		
		private bool EvaluateBoolean(int x)
		{
			if(x == 0){return false;}else{return true;}
		}
		
		/*			
		 *		OVERRIDE METHODS
		 */ 
		
		
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Application.DoEvents();
		
			try{
				//favs file exists
				StreamReader MyReader = new StreamReader(Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\favs.txt");
				string d = MyReader.ReadLine();
				while((d = MyReader.ReadLine()) != null)
				{		
					favAppNames.Add(d);
				}
				MyReader.Close();
				//attempt to get cache
				LoadFromCache();
			}catch{
				//force to get new list
				MessageBox.Show("Welcome to dweller\n\nEmail me to get your application added\n\nBuilding favs file...\n\nBy default apps are installed in RAM, change in options menu.");
				SaveFavs();
				DownloadList();
			}
			
			//refresh installed
			RefreshInstalledList();
			//and display
			RefreshListView();
		}
		
		//switch on the gradient background of the list view
		private void SetGradient(ListView listView)
		{
			listView.Capture = true;
			IntPtr hWnd = GetCapture();
			SendMessage(hWnd, LVM_SETEXTENDEDLISTVIEWSTYLE, 0, LVS_EX_GRADIENT);
			listView.Capture = false;
			listView.Refresh();
		}
			

		
		private static void Main()
		{
			Application.Run(new Form1());
		}

		/*
		 *    ON CLICK METHODS
		 */
		private void refreshButton_Click(object sender, System.EventArgs e)
		{
			//re-check installed apps list
			RefreshInstalledList();
		}
	

		protected override void OnClosing(CancelEventArgs e) 
		{ 
			e.Cancel = cancelclose; 
			base.OnClosing(e); 
		} 
		
		//downloads from web
		private void Download(MyListItem item)
		{
			WebResponse response = null;
			FileStream fileStream = null;
			try{
				progressBar.Value = 0;
				progressPanel.Visible = true;
				progressLabel.Text = "Downloading " +  item.Name;
				Application.DoEvents();
				//Extract file name
				String strFileName = item.url.Substring(item.url.LastIndexOf("/") + 1);
				//Server Connection Info
				WebRequest req = HttpWebRequest.Create( item.url );
				response = req.GetResponse();

				//How big is the file?
				double contentLength = response.ContentLength;
				double tempBytes = 0;

				//Grab stream from web server
				Stream stream = response.GetResponseStream();

				//Local file spec - will be saved to root of CF!
				fileStream = new FileStream(@"\" + strFileName, FileMode.Create, FileAccess.Write, FileShare.Read);

				//Stream read / write
				int bytesSize;
				byte[] downloadBuffer = new byte[10240];
				while( (bytesSize = stream.Read( downloadBuffer, 0, 10240 )) > 0 )
				{
					tempBytes += bytesSize;
					if(contentLength > 0){progressBar.Value = (int) ((tempBytes / contentLength) * 100);}
					fileStream.Write( downloadBuffer, 0, bytesSize );
				}
				//Close the connection to the server and local file
				response.Close();
				fileStream.Close();
				progressPanel.Visible = false;
				if(askDestMenuItem.Checked){
					Process.Start(@"wceload.exe", @"/askdest " + strFileName);
				}		
				else{
					Process.Start(strFileName);
				}
			}catch{
				if(response != null){response.Close();}
				if(fileStream != null){fileStream.Close();}
				progressPanel.Visible = false;
				MessageBox.Show("Problem downloading");
			}
		}
	
		protected override void OnActivated(System.EventArgs e)
		{
			base.OnActivated(e);
			RefreshInstalledList();
		}
		
		/*		MENU ITEMS		*/
		
		
		private void exitMenuItem_Click(object sender, System.EventArgs e)
		{
			cancelclose = false; 
			this.Dispose();
		}
		
		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(listView1.FocusedItem != null){
				if(lastitem != listView1.FocusedItem.Text){
					lastitem = listView1.FocusedItem.Text;
					descriptionTextBox.Text = ((MyListItem)listView1.FocusedItem).Details;
				}
			}
		}
	
		//determin which items to show
		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			//dependent on wether this item is installed
			if(listView1.SelectedIndices.Count>0)
			{
				int i = listView1.SelectedIndices[0];
				if(((MyListItem) listView1.Items[i]).ImageIndex == InstalledIcons.Installed){
					this.contextMenu1.MenuItems[0].Enabled = false;
					this.contextMenu1.MenuItems[1].Enabled = true;
					this.contextMenu1.MenuItems[2].Enabled = true;
				}
				else{
					this.contextMenu1.MenuItems[0].Enabled = true;
					this.contextMenu1.MenuItems[1].Enabled = false;
					this.contextMenu1.MenuItems[2].Enabled = false;					
				}
				//add/remove from favs
				if(categoryComboBox.SelectedItem.ToString() == "Favourites"){
					this.contextMenu1.MenuItems[3].Text = "Remove from favs";
				}else{
					this.contextMenu1.MenuItems[3].Text = "Add to favs";
				}
				this.contextMenu1.MenuItems[3].Enabled = true;
			}else{//if it isn't enable none of the context menu items
				foreach(MenuItem m in this.contextMenu1.MenuItems){
					m.Enabled = false;
				}
			}

		}

		private void installContext_Click(object sender, System.EventArgs e)
		{
			InstallSelectedItem();
		}
		private void InstallSelectedItem(){
			int i = listView1.SelectedIndices[0];
			this.Download((MyListItem) listView1.Items[i]);
		}

		private void repairContext_Click(object sender, System.EventArgs e)
		{
			InstallSelectedItem();
		}

		private void uninstallContext_Click(object sender, System.EventArgs e)
		{
			int i = listView1.SelectedIndices[0];
			Process.Start(@"\windows\unload.exe", ((MyListItem) listView1.Items[i]).Name);
			((MyListItem) listView1.Items[i]).ImageIndex = InstalledIcons.Notinstalled;
		}
	
		public void RefreshListView()
		{
			listView1.Items.Clear();
			//favs -> all items match favAppNames
			if(categoryComboBox.SelectedItem.ToString() == "Favourites"){
				foreach(MyListItem temp in downloadedItems)
				{
					if(favAppNames.Contains(temp.Name) && checkShouldDisplayByFilter(temp)){listView1.Items.Add(temp);}
				}
			}//otherwise match category
			else{
				foreach(MyListItem temp in downloadedItems)
				{
					if(temp.Category == categoryComboBox.SelectedItem.ToString() || categoryComboBox.SelectedItem.ToString() == "All"){
						if(checkShouldDisplayByFilter(temp)){listView1.Items.Add(temp);}
					}
				}
			}
		}
		
		private void categoryComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			RefreshListView();
			RefreshInstalledList();
		}
		//favs add/remove
		private void favsContext_Click(object sender, System.EventArgs e)
		{
			int i = listView1.SelectedIndices[0];
			if(favsContext.Text == "Add to favs"){
				if(!favAppNames.Contains(((MyListItem)listView1.Items[i]).Name)){favAppNames.Add(((MyListItem)listView1.Items[i]).Name);}
			}else{
				favAppNames.Remove(((MyListItem)listView1.Items[i]).Name);
				RefreshListView();
			}
			SaveFavs();
		}
		
		public void SaveFavs()
		{
			try{
				StreamWriter MyWriter = new StreamWriter(Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\favs.txt", false);
				MyWriter.WriteLine("#PLEASE DO NOT EDIT THIS FILE#");
				foreach(string temp in favAppNames)
				{
					MyWriter.WriteLine(temp);
				}
				MyWriter.Close();
			}catch{
				MessageBox.Show("Problem writing to favs file");
			}
		}
		
		private bool checkShouldDisplayByFilter(MyListItem item)
		{
			if(allItem.Checked || installedItem.Checked){
				if(item.ImageIndex == InstalledIcons.Installed){return true;}
			}
			if(allItem.Checked || notInstalledItem.Checked){
				if(item.ImageIndex == InstalledIcons.Notinstalled){return true;}
			}
			return false;
		}

		private void filterChange(object sender, System.EventArgs e)
		{
			allItem.Checked = false;
			installedItem.Checked = false;
			notInstalledItem.Checked = false;
			MenuItem temp = (MenuItem) sender;
			temp.Checked = true;
			RefreshListView();
		}

		private void aboutMenuItem_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Dweller\nversion: 0.1\nCopyright 2004\nJohn Smith\njohn.smith@example.com");
		}

		private void updateButton_Click(object sender, System.EventArgs e)
		{
			DownloadList();
			RefreshInstalledList();
			RefreshListView();
		}
		
		//downloads and parses web file list
		public bool DownloadList(){
			WebResponse response = null;
			StreamWriter fileWriter = null;
			try{
				//clear items array
				downloadedItems.Clear();
				progressBar.Value = 0;
				progressPanel.Visible = true;
				progressLabel.Text = "Downloading list";
				Application.DoEvents();
				//Server Connection Info
				WebRequest req = HttpWebRequest.Create( @"http://dweller.example/dwellerdata.txt" );
				response = req.GetResponse();

				//How big is the file?
				double contentLength = response.ContentLength;
				double tempBytes = 0;

				//Grab stream from web server
				StreamReader streamReader = new StreamReader(response.GetResponseStream());
				
				//create file writer
				fileWriter = new StreamWriter(Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\list.txt", false);
				
				String s;
				while((s = streamReader.ReadLine()) != null){
					tempBytes += s.Length + 1;
					if(contentLength > 0){progressBar.Value = (int) ((tempBytes / contentLength) * 100);}
					string[] pieces = s.Split('\t');
					if(pieces[0] != "Name"){
						MyListItem item = new MyListItem(pieces[0], pieces[2], pieces[3], pieces[4], this.installedapps.Contains(pieces[1])?InstalledIcons.Installed : InstalledIcons.Notinstalled, 0);
						downloadedItems.Add(item);
						//write to cache file
						fileWriter.WriteLine(s);
					}
				}
				fileWriter.Close();
				response.Close();
				progressPanel.Visible = false;
			}catch{
				if(fileWriter != null){fileWriter.Close();}
				if(response != null){response.Close();}
				downloadedItems.Clear();
				progressPanel.Visible = false;
				MessageBox.Show("Can't contact Snuggle server! Check you can browse the web in explorer.\n\nLoading cached list...");
				return LoadFromCache();
			}
			return true;
		}
		
		public bool LoadFromCache()
		{
				//integrated cache - load list.txt
				StreamReader MyReader;
				string d;
				string[] pieces;
			try{
				MyReader	= new StreamReader(Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\list.txt", false);
				while((d = MyReader.ReadLine()) != null)
				{
					pieces = d.Split('\t');
					if(pieces[0] != "Name")
					{
						MyListItem item = new MyListItem(pieces[0], pieces[2], pieces[3], pieces[4], this.installedapps.Contains(pieces[1])?InstalledIcons.Installed : InstalledIcons.Notinstalled, 0);
						downloadedItems.Add(item);
					}
				}
				MyReader.Close();
			}catch{
				MessageBox.Show("Can't load cache file.\nPlease connect to internet and choose UpdateList.");
				return false;
			}
			return true;
		}
		
		private void webMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenNETCF.Diagnostics.Process.Start("http://dweller.example");
		}
		
		//enable or disable optional install destination
		private void askDestMenuItem_Click(object sender, System.EventArgs e)
		{
			askDestMenuItem.Checked = !askDestMenuItem.Checked;
			RegistryKey DwellerKey = Registry.CurrentUser.CreateSubKey("Software\\Dweller");
			if(DwellerKey.GetValue("askdest") == null){
				MessageBox.Show("Now when installing a dialog will be displayed.\n\nEnter the full path to where you want it to be installed in the name field.\n\nChoose between main memory and storage in location box.");
			}
			DwellerKey.SetValue("askdest", (askDestMenuItem.Checked?1:0));
			DwellerKey.Close();
		}
		
		
		
		/*
		 *		USEFUL METHODS
		 */
		 
		 
		public void RefreshInstalledList()
		{
			RegistryKey AppsKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Apps");
			string[] subkeys = AppsKey.GetSubKeyNames();
			ArrayList names = new ArrayList();
			RegistryKey one;
			foreach(string s in subkeys){
				one = AppsKey.OpenSubKey(s);
				object t = one.GetValue("Instl");
				one.Close();
				if(t != null && int.Parse(""+t) == 1){
					names.Add(s);
				}
			}
			//go through list of items and check 
			foreach(MyListItem temp in downloadedItems)
			{
				temp.ImageIndex = names.Contains(temp.Name)?InstalledIcons.Installed:InstalledIcons.Notinstalled;
			}
			AppsKey.Close();		
		}
		

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.fileMenu = new System.Windows.Forms.MenuItem();
			this.aboutMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.filterMenu = new System.Windows.Forms.MenuItem();
			this.allItem = new System.Windows.Forms.MenuItem();
			this.installedItem = new System.Windows.Forms.MenuItem();
			this.notInstalledItem = new System.Windows.Forms.MenuItem();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.installContext = new System.Windows.Forms.MenuItem();
			this.uninstallContext = new System.Windows.Forms.MenuItem();
			this.repairContext = new System.Windows.Forms.MenuItem();
			this.favsContext = new System.Windows.Forms.MenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.refreshButton = new System.Windows.Forms.Button();
			this.updateButton = new System.Windows.Forms.Button();
			this.categoryComboBox = new System.Windows.Forms.ComboBox();
			this.descriptionTextBox = new System.Windows.Forms.TextBox();
			this.progressPanel = new System.Windows.Forms.Panel();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.progressLabel = new System.Windows.Forms.Label();
			this.webMenuItem = new System.Windows.Forms.MenuItem();
			this.optionsMenu = new System.Windows.Forms.MenuItem();
			this.askDestMenuItem = new System.Windows.Forms.MenuItem();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.fileMenu);
			this.mainMenu1.MenuItems.Add(this.filterMenu);
			this.mainMenu1.MenuItems.Add(this.optionsMenu);
			// 
			// fileMenu
			// 
			this.fileMenu.MenuItems.Add(this.aboutMenuItem);
			this.fileMenu.MenuItems.Add(this.menuItem2);
			this.fileMenu.MenuItems.Add(this.webMenuItem);
			this.fileMenu.MenuItems.Add(this.exitMenuItem);
			this.fileMenu.Text = "File";
			// 
			// aboutMenuItem
			// 
			this.aboutMenuItem.Text = "About";
			this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "-";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Text = "Exit";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// filterMenu
			// 
			this.filterMenu.MenuItems.Add(this.allItem);
			this.filterMenu.MenuItems.Add(this.installedItem);
			this.filterMenu.MenuItems.Add(this.notInstalledItem);
			this.filterMenu.Text = "Filter";
			// 
			// allItem
			// 
			this.allItem.Checked = true;
			this.allItem.Text = "All";
			this.allItem.Click += new System.EventHandler(this.filterChange);
			// 
			// installedItem
			// 
			this.installedItem.Text = "Installed";
			this.installedItem.Click += new System.EventHandler(this.filterChange);
			// 
			// notInstalledItem
			// 
			this.notInstalledItem.Text = "Not Installed";
			this.notInstalledItem.Click += new System.EventHandler(this.filterChange);
			// 
			// listView1
			// 
			this.listView1.Columns.Add(this.columnHeader1);
			this.listView1.ContextMenu = this.contextMenu1;
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listView1.Location = new System.Drawing.Point(0, 40);
			this.listView1.Size = new System.Drawing.Size(240, 128);
			this.listView1.SmallImageList = this.imageList1;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 238;
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.Add(this.installContext);
			this.contextMenu1.MenuItems.Add(this.uninstallContext);
			this.contextMenu1.MenuItems.Add(this.repairContext);
			this.contextMenu1.MenuItems.Add(this.favsContext);
			this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
			// 
			// installContext
			// 
			this.installContext.Text = "Install";
			this.installContext.Click += new System.EventHandler(this.installContext_Click);
			// 
			// uninstallContext
			// 
			this.uninstallContext.Text = "Uninstall";
			this.uninstallContext.Click += new System.EventHandler(this.uninstallContext_Click);
			// 
			// repairContext
			// 
			this.repairContext.Text = "Repair";
			this.repairContext.Click += new System.EventHandler(this.repairContext_Click);
			// 
			// favsContext
			// 
			this.favsContext.Text = "Add to Favs";
			this.favsContext.Click += new System.EventHandler(this.favsContext_Click);
			// 
			// imageList1
			// 
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// refreshButton
			// 
			this.refreshButton.Size = new System.Drawing.Size(56, 40);
			this.refreshButton.Text = "Refresh";
			this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
			// 
			// updateButton
			// 
			this.updateButton.Location = new System.Drawing.Point(56, 0);
			this.updateButton.Size = new System.Drawing.Size(72, 40);
			this.updateButton.Text = "UpdateList";
			this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
			// 
			// categoryComboBox
			// 
			this.categoryComboBox.Items.Add("All");
			this.categoryComboBox.Items.Add("Favourites");
			this.categoryComboBox.Items.Add("Business/Professional");
			this.categoryComboBox.Items.Add("Communication/Internet");
			this.categoryComboBox.Items.Add("Database");
			this.categoryComboBox.Items.Add("e-Book");
			this.categoryComboBox.Items.Add("Education/Reference");
			this.categoryComboBox.Items.Add("Entertainment");
			this.categoryComboBox.Items.Add("Games");
			this.categoryComboBox.Items.Add("Multimedia");
			this.categoryComboBox.Items.Add("Other");
			this.categoryComboBox.Items.Add("Personal Productivity");
			this.categoryComboBox.Items.Add("Software Tools");
			this.categoryComboBox.Items.Add("Themes");
			this.categoryComboBox.Items.Add("Travel");
			this.categoryComboBox.Items.Add("Utilities");
			this.categoryComboBox.Location = new System.Drawing.Point(128, 8);
			this.categoryComboBox.Size = new System.Drawing.Size(112, 21);
			this.categoryComboBox.SelectedIndexChanged += new System.EventHandler(this.categoryComboBox_SelectedIndexChanged);
			// 
			// descriptionTextBox
			// 
			this.descriptionTextBox.BackColor = System.Drawing.Color.White;
			this.descriptionTextBox.Location = new System.Drawing.Point(0, 168);
			this.descriptionTextBox.Multiline = true;
			this.descriptionTextBox.Size = new System.Drawing.Size(240, 104);
			this.descriptionTextBox.Text = "";
			// 
			// progressPanel
			// 
			this.progressPanel.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.progressPanel.Controls.Add(this.progressLabel);
			this.progressPanel.Controls.Add(this.progressBar);
			this.progressPanel.Location = new System.Drawing.Point(48, 80);
			this.progressPanel.Size = new System.Drawing.Size(136, 112);
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(8, 80);
			this.progressBar.Size = new System.Drawing.Size(120, 20);
			// 
			// progressLabel
			// 
			this.progressLabel.Location = new System.Drawing.Point(8, 8);
			this.progressLabel.Size = new System.Drawing.Size(120, 64);
			this.progressLabel.Text = "label";
			// 
			// webMenuItem
			// 
			this.webMenuItem.Text = "Visit website";
			this.webMenuItem.Click += new System.EventHandler(this.webMenuItem_Click);
			// 
			// optionsMenu
			// 
			this.optionsMenu.MenuItems.Add(this.askDestMenuItem);
			this.optionsMenu.Text = "Options";
			// 
			// askDestMenuItem
			// 
			this.askDestMenuItem.Text = "Ask install location";
			this.askDestMenuItem.Click += new System.EventHandler(this.askDestMenuItem_Click);
			// 
			// Form1
			// 
			this.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.Controls.Add(this.progressPanel);
			this.Controls.Add(this.descriptionTextBox);
			this.Controls.Add(this.categoryComboBox);
			this.Controls.Add(this.updateButton);
			this.Controls.Add(this.refreshButton);
			this.Controls.Add(this.listView1);
			this.Menu = this.mainMenu1;
			this.Text = "Dweller 0.1";

		}
		#endregion
	}
	
	public enum InstalledIcons{
		Installed,
		Notinstalled
	}
}
