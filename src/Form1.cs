/*
 * Finds the display adapter class key under HKLM by scanning control sets, lists its numbered
 * adapter subkeys, shows an adapter's registry values, and edits per-executable vertex processing
 * values that Intel adapters store as DWORDs named by an executable behind a '_' or '~' prefix.
 * Form1_Load and the Find button fill textDisplayPath through FindDisplayPath, validateDisplayPath
 * checks it, and the adapter combo picks the subkey that isAdapterIntel, getAdapterInfo and
 * EnumExes read. All registry access shares the regKey and loc fields, which the helpers reassign,
 * so code that reads regKey after a helper sees whatever key that helper left open. The VPM list
 * text is parsed back by the add, change and remove handlers to rebuild value names, which ties
 * these methods to EnumExes' line format.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Security.Permissions;
using System.Security.Principal;

namespace IntelGMAX3100ManagementTool
{
	public partial class Form1 : Form
	{
		public Boolean displayPathFound = false;
		/// <summary>
		/// Shared handle to whichever key the last helper opened; validation, vendor checks,
		/// listing and the VPM handlers all reassign it, and Form1_FormClosing closes the one left
		/// at exit.
		/// </summary>
		public RegistryKey regKey;
		/// <summary>
		/// Set to Registry.LocalMachine before each open; closed at form close, and by
		/// validateDisplayPath when a path fails.
		/// </summary>
		public RegistryKey loc;

		/// <summary>
		/// Sets the caption from the reversed literal: the restored text goes into the last slot of
		/// a 100-element array, the loop copies it down slot by slot, and slot 0, identical to slot
		/// 99, becomes Text. It runs at the start of almost every method and on each timer tick, so
		/// a caption set anywhere else is replaced.
		/// </summary>
		private void RefreshTitle()
		{
			string[] titles = new string[100];
			string reversedTitle = ")moc.elpmaxe@rohtualoot( rohtualoot yb 0.2 looT tnemeganaM retpadA yalpsiD letnI";
			titles[99] = ReverseString(reversedTitle);
			for (int i = 98; i >= 0; i--)
			{
				titles[i] = titles[i + 1];
			}
			this.Text = titles[0];
		}

		/// <summary>
		/// Toggles manual editing. Entering edit mode unlocks the path box and disables Find and
		/// the adapter controls; leaving it locks the box, re-enables Find and validates the typed
		/// path, filling the adapter count only when it is valid.
		/// </summary>
		private void buttonEditPathManually_Click(object sender, EventArgs e)
		{
			RefreshTitle();
			try
			{
				if (textDisplayPath.Enabled == true)
				{
					textDisplayPath.Enabled = false;
					buttonFind.Enabled = true;
					buttonEditPathManually.Text = "Edit Path Manually";
					// validateDisplayPath enables the adapter controls on success, and
					// getDisplayAdapterCount validates once more before rebuilding the adapter
					// combo.
					if (validateDisplayPath(textDisplayPath.Text) == true)
					{
						int adapterCount = getDisplayAdapterCount();
						labelAdapterCount.Text = adapterCount.ToString();
						return;
					}
					MessageBox.Show("The registry location you wrote either doesn't exist or is not a valid display adapter path!\n\nThis error may also occur if the application can't access registry (e.g doesn't have access rights)");
				}
				else
				{
					textDisplayPath.Enabled = true;
					buttonFind.Enabled = false;
					setDisplayControls(false);
					buttonEditPathManually.Text = "Finish Editing";
				}
			}
			catch (Exception ex)
			{
				// Any exception returns the form to the non-editing state with an empty path.
				MessageBox.Show("There was an exception... just to let you know.\n\n" + ex.Message);
				textDisplayPath.Enabled = false;
				textDisplayPath.Text = "";
				buttonFind.Enabled = true;
				buttonEditPathManually.Text = "Edit Path Manually";
			}
		}

		/// <summary>
		/// Closes the last keys held in the shared fields; loc is the HKLM root handle from
		/// Registry.LocalMachine.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			RefreshTitle();
			if (regKey != null)
			{
				regKey.Close();
			}
			if (loc != null)
			{
				loc.Close();
			}
		}

		/// <summary>
		/// Tries control sets 0 through 8 in order and stops at the first whose Class key has a
		/// Display subkey; FindDisplayPath writes that path into textDisplayPath. On success both
		/// path buttons are locked so the found path stays fixed.
		/// </summary>
		private void buttonFind_Click(object sender, EventArgs e)
		{
			RefreshTitle();
			setDisplayControls(false);
			bool pathFound = false;
			for (int z = 0; z < 9; z++)
			{
				if (FindDisplayPath(z) == true)
				{
					pathFound = true;
					break;
				}
				else
				{
					continue;
				}
			}
			if (pathFound == true)
			{
				setDisplayControls(true);
				buttonFind.Enabled = false;
				buttonEditPathManually.Enabled = false;
			}
			else
			{
				MessageBox.Show("Couldn't locate display adapters automatically! Please try manual editing.");
			}
		}

		/// <summary>
		/// Startup order: admin check, path detection, validation, adapter count, then the vendor
		/// check and info for the adapter named in the combo text. A non-admin run or failed
		/// detection stops early with the adapter controls still disabled; any exception ends the
		/// application.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			RefreshTitle();
			try
			{
				WindowsIdentity identity = WindowsIdentity.GetCurrent();
				WindowsPrincipal principal = new WindowsPrincipal(identity);
				// Later steps open HKLM keys for writing, so a run outside the Administrators role
				// stops here.
				Boolean isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);

				if (isAdmin == false)
				{
					MessageBox.Show("You must run this application as an admin!");
					return;
				}

				bool pathFound = false;
				for (int z = 0; z < 9; z++)
				{
					if (FindDisplayPath(z) == true)
					{
						pathFound = true;
						break;
					}
					else
					{
						continue;
					}
				}
				if (pathFound == false)
				{
					MessageBox.Show("Failed to automatically detect display adapter path!");
					return;
				}
				if (validateDisplayPath(textDisplayPath.Text) == true)
				{
					buttonFind.Enabled = false;
					buttonEditPathManually.Enabled = false;
					int adapterCount = getDisplayAdapterCount();
					labelAdapterCount.Text = adapterCount.ToString();
					if (isAdapterIntel(comboCurrentAdapter.Text) == true)
					{
						labelAdapterIntel.Text = "True";
						EnumExes(comboCurrentAdapter.Text);
					}
					else
					{
						// Reads the vendor name through regKey, which isAdapterIntel has just left
						// on the adapter subkey.
						labelAdapterIntel.Text = "False, vendor name is " + regKey.GetValue("SPDIFVendorName").ToString();
						listVPM.Items.Clear();
						listVPM.Items.Add("This feature is only available for Intel GPUs!");
					}
					getAdapterInfo(comboCurrentAdapter.Text);
				}

			}
			catch (Exception up)
			{
				MessageBox.Show("There was an exception while loading the main form of this application! Need to close after this!\n\n" + up.Message);
				Application.Exit();
			}


		}

		/// <summary>
		/// Refreshes both tabs for the chosen adapter subkey; a non-Intel adapter gets a single
		/// notice line in the VPM list instead of executables.
		/// </summary>
		private void comboCurrentAdapter_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshTitle();
			if (isAdapterIntel(comboCurrentAdapter.Text) == true)
			{
				labelAdapterIntel.Text = "True";
				EnumExes(comboCurrentAdapter.Text);
			}
			else
			{
				labelAdapterIntel.Text = "False, vendor name is " + regKey.GetValue("SPDIFVendorName").ToString();
				listVPM.Items.Clear();
				listVPM.Items.Add("This feature is only available for Intel GPUs!");
			}
			getAdapterInfo(comboCurrentAdapter.Text);
		}

		/// <summary>
		/// Adds only the chosen file's name without its folder, reports AddExe's failure codes 0
		/// and 2, then reloads both tabs so the new entry shows.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			RefreshTitle();
			if (openExe.ShowDialog() == DialogResult.OK)
			{
				string add = openExe.SafeFileName;
				int check = AddExe(add);
				switch (check)
				{
					case (0):
						MessageBox.Show("There was an exception while trying to add the selected executable to the list, operation failed.");
						break;
					case (2):
						MessageBox.Show("Selected executable is already on the list!");
						break;
				}
				getAdapterInfo(comboCurrentAdapter.Text);
				EnumExes(comboCurrentAdapter.Text);
			}
		}


		/// <summary>
		/// Returns 1 after writing a DWORD 0 under the prefix from getVPSymbol, 2 when the list
		/// already holds the name, and 0 on any exception. The duplicate test is a case-insensitive
		/// prefix match on displayed lines, so it is only as current as the last EnumExes call;
		/// "HL.exe" matches the line "hl.exe, Vertex Processing Mode: Hardware".
		/// </summary>
		sbyte AddExe(string exeName)
		{
			try
			{
				int count = listVPM.Items.Count;
				for (int z = 0; z < count; z++)
				{
					if (listVPM.Items[z].ToString().ToLower().StartsWith(exeName.ToLower()))
					{
						return 2; //already added
					}
				}

				loc = Registry.LocalMachine;
				using (RegistryKey adapterKey = loc.OpenSubKey(textDisplayPath.Text + "\\" + comboCurrentAdapter.Text, true))
				{
					// EnumExes shows 0 as Hardware, so each new entry starts in hardware mode;
					// prefix "~" plus "game.exe" gives the value name "~game.exe".
					adapterKey.SetValue(getVPSymbol(comboCurrentAdapter.Text) + exeName, 0, RegistryValueKind.DWord);
				}
				return 1;
			}
			catch (Exception)
			{
				return 0; //operation failure - exception
			}
		}

		/// <summary>
		/// Passes every name in games through AddExe and counts only return 1, so both duplicates
		/// and failures lower the total; with 5 names already listed and no failures, the message
		/// shows 5 fewer than games.Length.
		/// </summary>
		void AddGames()
		{
			RefreshTitle();
			int added = 0;
			for (int z = 0; z < games.Length; z++)
			{
				if (AddExe(games[z]) == 1)
				{
					added++;
				}
			}
			getAdapterInfo(comboCurrentAdapter.Text);
			EnumExes(comboCurrentAdapter.Text);
			MessageBox.Show("Added " + added + " out of " + games.Length + " games.");
		}

		/// <summary>
		/// Opens the path read-only under HKLM and accepts it only when its Class value is exactly
		/// "Display". On success regKey stays on that key and the adapter controls are enabled;
		/// otherwise both handles are closed and the controls disabled. A key with no Class value
		/// makes ToString throw, which reaches the catch and also returns false.
		/// </summary>
		Boolean validateDisplayPath(string path)
		{
			RefreshTitle();
			try
			{
				loc = Registry.LocalMachine;
				regKey = loc.OpenSubKey(path);
				if (regKey != null && regKey.GetValue("Class").ToString() == "Display")
				{
					setDisplayControls(true);
					return true;
				}
				if (regKey != null)
				{
					regKey.Close();
				}
				loc.Close();
				setDisplayControls(false);
				return false;
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an exception while validating your display path! Cool!\n\n" + ex.Message);
				setDisplayControls(false);
				return false;
			}
		}

		/// <summary>
		/// Flips 0 (Hardware) and 1 (Software). Any other value, or none, is left unchanged.
		/// </summary>
		private void buttonChangeVPM_Click(object sender, EventArgs e)
		{
			RefreshTitle();
			if (listVPM.SelectedIndex < 0)
			{
				return;
			}
			string exe;
			// Text before the first comma is the executable name EnumExes wrote; prefixing it
			// again rebuilds the registry value name.
			exe = listVPM.Items[listVPM.SelectedIndex].ToString().Split(',')[0];
			exe = getVPSymbol(comboCurrentAdapter.Text) + exe;
			loc = Registry.LocalMachine;
			// Opened writable because SetValue follows.
			regKey = loc.OpenSubKey(textDisplayPath.Text + "\\" + comboCurrentAdapter.Text, true);
			// A missing value yields the default -1, which falls to the default case.
			int vpm = int.Parse(regKey.GetValue(exe, -1).ToString());
			switch(vpm)
			{
				case (0):
					regKey.SetValue(exe, 1, RegistryValueKind.DWord);
					getAdapterInfo(comboCurrentAdapter.Text);
					EnumExes(comboCurrentAdapter.Text);
					break;
				case (1):
					regKey.SetValue(exe, 0, RegistryValueKind.DWord);
					getAdapterInfo(comboCurrentAdapter.Text);
					EnumExes(comboCurrentAdapter.Text);
					break;
				default:
					MessageBox.Show("Can't change vertex processing mode if it is unknown!");
					break;
			}
		}

		/// <summary>
		/// Deletes the registry value behind the selected line, then reloads both tabs so the list
		/// matches the registry.
		/// </summary>
		private void buttonRemove_Click(object sender, EventArgs e)
		{
			RefreshTitle();
			if (listVPM.SelectedIndex < 0)
			{
				return;
			}
			string exe;
			exe = listVPM.Items[listVPM.SelectedIndex].ToString().Split(',')[0];
			exe = getVPSymbol(comboCurrentAdapter.Text) + exe;
			loc = Registry.LocalMachine;
			regKey = loc.OpenSubKey(textDisplayPath.Text + "\\" + comboCurrentAdapter.Text, true);
			// The notice line of a non-Intel adapter names no value, so there is nothing to delete.
			if (regKey.GetValue(exe) == null)
			{
				return;
			}
			regKey.DeleteValue(exe, true);
			getAdapterInfo(comboCurrentAdapter.Text);
			EnumExes(comboCurrentAdapter.Text);
		}


		/// <summary>
		/// Rebuilds the adapter combo with four-digit names for indexes 0 up to SubKeyCount-2 and
		/// returns SubKeyCount-1, or -1 when the path is invalid or an exception occurs. Example: a
		/// class key with 5 subkeys gives "0000" to "0003" and returns 4.
		/// </summary>
		int getDisplayAdapterCount()
		{
			RefreshTitle();
			try
			{
				if (validateDisplayPath(textDisplayPath.Text) == true)
				{
					loc = Registry.LocalMachine;
					regKey = loc.OpenSubKey(textDisplayPath.Text);
					comboCurrentAdapter.Items.Clear();
					for (int z = 0; z < regKey.SubKeyCount - 1; z++)
					{
						// Zero padding keeps names four digits: 7 becomes "0007", 42 becomes
						// "0042", 314 becomes "0314".
						if(z<10)
						{
							comboCurrentAdapter.Items.Add("000" + z);
						}
						else if(z<100)
						{
							comboCurrentAdapter.Items.Add("00" + z);
						}
						else if (z < 1000)
						{
							comboCurrentAdapter.Items.Add("0" + z);
						}
						else if (z < 10000)
						{
							comboCurrentAdapter.Items.Add(z);
						}
					}
					return (regKey.SubKeyCount - 1);
				}
				else
				{
					return (-1);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an exception while enumerating your video cards! Cool!\n\n" + ex.Message);
				return (-1);
			}
		}

		/// <summary>
		/// True only when SPDIFVendorName equals "Intel" exactly, false for an invalid path, and
		/// true after a warning on any exception, so an unreadable adapter is treated as Intel.
		/// </summary>
		Boolean isAdapterIntel(string adapterNo)
		{
			RefreshTitle();
			try
			{
				if (validateDisplayPath(textDisplayPath.Text) == true)
				{
					loc = Registry.LocalMachine;
					// On this path regKey stays on the adapter subkey, which callers read right
					// afterwards.
					regKey = loc.OpenSubKey(textDisplayPath.Text + "\\" + adapterNo);
					if (regKey.GetValue("SPDIFVendorName").ToString() == "Intel")
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an exception while trying to figure out your video card manufacturer! This tool will assume that the manufacturer is intel but PLEASE MAKE SURE THAT YOUR VIDEO CARD's MANUFACTURER REALLY IS INTEL BEFORE USING THIS TOOL!!!\n\n" + ex.Message);
				return true;
			}
		}

		/// <summary>
		/// Fills the General Information list with name = value lines for an Intel adapter; for any
		/// other adapter the list is only cleared. Values whose text contains "[]" are dropped,
		/// which covers arrays since an array's ToString is its type name such as "System.Byte[]",
		/// and "~" or "_" names are left to the VPM tab. An exception closes the application.
		/// </summary>
		void getAdapterInfo(string adapter)
		{
			RefreshTitle();
			try
			{
                loc = Registry.LocalMachine;
                regKey = loc.OpenSubKey(textDisplayPath.Text+"\\"+ adapter);
				listInformation.Items.Clear();
				string[] names;
				names = regKey.GetValueNames();
				// Value names are read before this call; the loop then reads values through regKey
				// as isAdapterIntel left it, which on a valid path is the same adapter subkey.
				Boolean isIntel = isAdapterIntel(adapter);
                for (int i = 0; i < names.Length; i++)
                {
					if (!regKey.GetValue(names[i]).ToString().Contains("[]") && isIntel == true && !names[i].StartsWith("~") && !names[i].StartsWith("_"))
					{
						listInformation.Items.Add(names[i] + " = " + regKey.GetValue(names[i]).ToString());
					}
                }
            }
            catch (Exception ex)
            {
				MessageBox.Show("There was an exception while trying to get your video card info! Need to close after this!\n\n" + ex.Message);
				Application.Exit();
            }
		}

		/// <summary>
		/// Picks the prefix that marks executable values by counting names starting with "_"
		/// against names starting with "~". "_" wins only by a strict majority; a tie, including
		/// none of either, gives "~", so 2 "_" and 5 "~" names give "~". On an exception it shows a
		/// message, exits and returns an empty string.
		/// </summary>
		string getVPSymbol(string adapter)
		{
			RefreshTitle();
			try
			{
				loc = Registry.LocalMachine;
				regKey = loc.OpenSubKey(textDisplayPath.Text + "\\" + adapter);
				string[] names;
				names = regKey.GetValueNames();
				int vpmc = 0, vpms = 0;
				for (int i = 0; i < names.Length; i++)
				{
					if(names[i].StartsWith("_"))
					{
						vpmc++;
					}
					else if (names[i].StartsWith("~"))
					{
						vpms++;
					}
				}
				if(vpmc>vpms)
				{
					return "_";
				}
				return "~";
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an exception while trying to get your VPM executable prefix character! Need to close after this!\n\n" + ex.Message);
				Application.Exit();
				return "";
			}
		}

		/// <summary>
		/// Lists each value whose name starts with the adapter's prefix as "name, Vertex Processing
		/// Mode: X", dropping the one-character prefix; "1" reads as Software, "0" as Hardware and
		/// anything else as the unknown label. The add, change and remove handlers depend on this
		/// format, splitting at the first comma.
		/// </summary>
		void EnumExes(string adapter)
		{
			RefreshTitle();
            try
            {
				string symbol = getVPSymbol(adapter);
                loc = Registry.LocalMachine;
                regKey = loc.OpenSubKey(textDisplayPath.Text + "\\" + adapter);
                listVPM.Items.Clear();
                string[] names;
                names = regKey.GetValueNames();
                string additionToList = null;
                for (int i = 0; i < names.Length; i++)
                {
					if(names[i].StartsWith(symbol))
					{
						additionToList = names[i].Substring(1) + ", Vertex Processing Mode: ";
						if(regKey.GetValue(names[i]).ToString()=="1")
						{
							additionToList += "Software";
						}
						else if (regKey.GetValue(names[i]).ToString() == "0")
						{
							additionToList += "Hardware";
						}
						else
						{
							additionToList += "Unkown";
						}
						listVPM.Items.Add(additionToList);
					}
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an exception while getting a list of executables! Need to close after this!\n\n" + ex.Message);
                Application.Exit();
            }
		}
		 /// <summary>
		 /// Looks for a Display-class subkey under ControlSet00N\Control\Class in HKLM, where N is
		 /// the argument, so 1 opens ControlSet001. A match writes the key's path into
		 /// textDisplayPath and returns true; a missing control set or no match clears the box and
		 /// returns false, and an exception returns false after a message.
		 /// </summary>
		 Boolean FindDisplayPath(int controlsetNum)
		{
			RefreshTitle();
			try
			{
				loc = Registry.LocalMachine;
				if (Registry.LocalMachine == null)
				{
					MessageBox.Show("Failed to open registry! This error should have never happened, alas this won't cause the application to exit.");
					return false;
				}
				regKey = loc.OpenSubKey("SYSTEM\\ControlSet00" + controlsetNum + "\\Control\\Class");
				if (regKey == null)
				{
					textDisplayPath.Text = "";
					return false;
				}
				string[] subKeys;
				subKeys = regKey.GetSubKeyNames();
				for (int i = 0; i < subKeys.Length; i++)
				{
					// A subkey with no Class value is passed over.
					using (RegistryKey classKey = regKey.OpenSubKey(subKeys[i], false))
					{
						if (classKey.GetValue("Class")?.ToString() == "Display")
						{
							textDisplayPath.Text = "SYSTEM\\\\ControlSet00" + controlsetNum + "\\\\Control\\\\Class\\\\" +
								(classKey.Name.Substring(54));
							return true;
						}
					}
				}
				textDisplayPath.Text = "";
				return false;
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an exception while trying to find your display path!\n\n" + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Builds the reverse by appending characters from last to first: "abc" takes 'c', 'b', 'a'
		/// for i = 1, 2, 3. An empty input skips the loop and returns null.
		/// </summary>
		string ReverseString(string str)
		{
			string reverseStr = null;
			int count = str.Length;
			for (int i = 1;i <= count; i++)
			{
				reverseStr += str[count - i];
			}
			return reverseStr;
		}

		/// <summary>
		/// Enables or disables the adapter count, adapter selector and settings controls as one
		/// group; the path box and path buttons are set by the callers.
		/// </summary>
		void setDisplayControls(bool enabled)
		{
			RefreshTitle();
			labelDisplayAdapterCount.Enabled = enabled;
			labelAdapterCount.Enabled = enabled;
			labelDisplaySettingsFor.Enabled = enabled;
			comboCurrentAdapter.Enabled = enabled;
			labelDisplayAdapter.Enabled = enabled;
			boxSettings.Enabled = enabled;
			labelIsSelectedAdapterAnIntelDisplayAdapter.Enabled = enabled;
			labelAdapterIntel.Enabled = enabled;
			tabSettings.Enabled = enabled;
		}

		/// <summary>
		/// The designer starts this timer enabled at 1000 ms, so the caption is reset every second.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			RefreshTitle();
		}

		private void buttonAddAll_Click(object sender, EventArgs e)
		{
			AddGames();
		}

		/// <summary>
		/// Only builds the controls; registry work starts in Form1_Load.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Executable names tried by the Add All button; each goes through AddExe with the
		/// adapter's current prefix, and names already shown in the VPM list are skipped.
		/// </summary>
		static string[] games =
		{
			"3DMark03.exe",
			"3dsmax.exe",
			"age2_x1.exe",
			"age3.exe",
			"AoM.exe",
			"AssassinsCreed_Dx9.exe",
			"Audiosurf.exe",
			"BattlefrontII.exe",
			"bckgzm.exe",
			"BF2.exe",
			"biahh.exe",
			"Bioshock.exe",
			"BMLauncher.exe",
			"Bond.exe",
			"borderlands.exe",
			"BOXEE.exe",
			"bully.exe",
			"burnoutparadise.exe",
			"caster.exe",
			"Chains.exe",
			"CoD2SP_s.exe",
			"codwaw.exe",
			"Coj_Dx10.exe",
			"Contribute.exe",
			"Crysis.exe",
			"cstrike.exe",
			"darkcrusade.exe",
			"defiance.exe",
			"devilmaycry4_dx9.exe",
			"empires.exe",
			"empires2.exe",
			"ENGINE.exe",
			"ePSXe.exe",
			"ET.exe",
			"Evefile.exe",
			"fallout3.exe",
			"Farcry.exe",
			"FarCry2.exe",
			"FEAR.exe",
			"FearMP.exe",
			"Fences.exe",
			"FIFA10.exe",
			"FIFA9.exe",
			"Fireworks.exe",
			"FL.exe",
			"FlatOut2.exe",
			"fm.exe",
			"Frozen Throne.exe",
			"fs9.exe",
			"FUEL.exe",
			"game.exe",
			"Garena.exe",
			"godfather2.exe",
			"GrandFantasia.exe",
			"GRAW2.exe",
			"GRID.exe",
			"gta_sa.exe",
			"gtaIV.exe",
			"GTR2.exe",
			"Gunbound.exe",
			"Harvest.exe",
			"Hinterland.exe",
			"hitmanbloodmoney.exe",
			"hl.exe",
			"hl2.exe",
			"HoN.exe",
			"InDesign.exe",
			"Indigo Prophecy.exe",
			"iw3mp.exe",
			"iw3sp.exe",
			"iw4mp.exe",
			"iw4sp.exe",
			"JustCause.exe",
			"KFEd.exe",
			"KILLSWITCH.exe",
			"larvamortus.exe",
			"League of Legends.exe",
			"left4dead2.exe",
			"LostplanetDX10.exe",
			"Luxor2.exe",
			"Luxor3.exe",
			"Mahjong.exe",
			"Manager10.exe",
			"Maplestory.exe",
			"mc.exe",
			"mc2.exe",
			"Mirrorsedge.exe",
			"mm.exe",
			"MOHA.exe",
			"mpc-hc.exe",
			"NFSU2.exe",
			"nh12009.exe",
			"Nikopol.exe",
			"ninja.exe",
			"oblivion.exe",
			"osmos.exe",
			"pcsx2.exe",
			"pes2010.exe",
			"PMS.exe",
			"Prince of Persia.exe",
			"Project64.exe",
			"prostreet.exe",
			"prototype.exe",
			"pt.exe",
			"PurblePlace.exe",
			"R6Vegas2_Game.exe",
			"rayne.exe",
			"rayne2.exe",
			"RD3.exe",
			"RE5DX9.exe",
			"RedOrchestra.exe",
			"RF.exe",
			"risen.exe",
			"RomeTW.exe",
			"RomeTW-BI.exe",
			"Rune.exe",
			"RuneEd.exe",
			"saboteur.exe",
			"sbase.exe",
			"scalc.exe",
			"scarface.exe",
			"sdraw.exe",
			"shaunwhitesnowboarding.exe",
			"ShippingPC-BMGame.exe",
			"ShippingPC-SkyGame.exe",
			"shift.exe",
			"shvlzm.exe",
			"SilentHill.exe",
			"SimCity 4.exe",
			"simpress.exe",
			"Simpsons.exe",
			"Skate4.exe",
			"SKISPRIN.exe",
			"smath.exe",
			"SpaceTrader.exe",
			"speed.exe",
			"spellforce.exe",
			"spellforce2.exe",
			"SpiderSolitaire.exe",
			"splintercell.exe",
			"splintercell3.exe",
			"splintercell4.exe",
			"SporeApp.exe",
			"retail-stranglehold.exe",
			"stranglehold.exe",
			"StreetfighterIV.exe",
			"Sudeki.exe",
			"Swolf2.exe",
			"TerminatorSalvation.exe",
			"TestDriveUnlimited.exe",
			"THAW.exe",
			"THUG.exe",
			"THUG2.exe",
			"TLR.exe",
			"tomb.exe",
			"tomb2.exe",
			"tomb3.exe",
			"tomb4.exe",
			"tomb5.exe",
			"Torchlight.exe",
			"tra.exe",
			"traod.exe",
			"Trine.exe",
			"trl.exe",
			"tru.exe",
			"TS3.exe",
			"TU.exe",
			"turok.exe",
			"UAWEA.exe",
			"undercover.exe",
			"UnrealEd.exe",
			"UnrealTournament.exe",
			"UT2004.exe",
			"Virtua Tennis 2009.exe",
			"voddler.exe",
			"W40K.exe",
			"W40KWA.exe",
			"WA.exe",
			"War3.exe",
			"Warcraft III.exe",
			"WarGame-G4WLive.exe",
			"Wasteland.exe",
			"wheelmangame.exe",
			"wheelmangame-final.exe",
			"Wheelman.exe",
			"WinterAssault.exe",
			"Witcher.exe",
			"wolverine.exe",
			"World Editor.exe",
			"worldedit.exe",
			"WoW.exe",
			"xblades.exe",
			"xmbc.exe"
		};
	}
}
