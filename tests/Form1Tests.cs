/*
 * Drives Form1 end to end against a Mono registry kept in files. The static constructor copies
 * stubs/registry to a temporary directory and points MONO_REGISTRY_PATH at it, so tests only write
 * to the copy. Each test snapshots adapter 0000's values in the constructor, runs Show to open the
 * form on its own STA thread, and checks labels, lists and registry values. Answer closes the
 * message boxes and open-file dialogs the form opens, and returns their texts. Dispose then writes
 * the snapshot back and resets the display class's Class value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace IntelGMAX3100ManagementTool.Tests
{
	/// <summary>
	/// Each test shows Form1 as Program does, on a scratch copy of stubs/registry, and uses its
	/// controls as a user would. Adapter 0000 and the display class key are put back after each test.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		const string DisplayClass = @"SYSTEM\ControlSet001\Control\Class\{4d36e968-e325-11ce-bfc1-08002be10318}";
		/// <summary>
		/// This is a verbatim string, so the separators really are doubled. It matches the text
		/// Form1 shows in textDisplayPath after it detects the path.
		/// </summary>
		const string DisplayPathAsFound = @"SYSTEM\\ControlSet001\\Control\\Class\\{4d36e968-e325-11ce-bfc1-08002be10318}";
		// Mono caches a key by the path string it was opened with, so adapter 0000 is opened as the
		// program opens it: by the found path, whose separators are doubled.
		const string Adapter0000 = DisplayPathAsFound + @"\0000";
		/// <summary>
		/// An existing class key that is not the display class; the manual path edit must refuse
		/// it.
		/// </summary>
		const string OtherClass = @"SYSTEM\ControlSet001\Control\Class\{4d36e96c-e325-11ce-bfc1-08002be10318}";

		/// <summary>
		/// Holds the names and values of adapter 0000 as they were before the current test ran.
		/// Dispose uses them to restore the key.
		/// </summary>
		readonly Dictionary<string, object> adapter0000;
		/// <summary>
		/// Holds the message box texts from the form's load. Show fills it on the form's thread
		/// before the test's steps read it.
		/// </summary>
		List<string> loadMessages;

		/// <summary>
		/// This runs before any instance is built, so the variable is set before the first registry
		/// access.
		/// </summary>
		static Form1Tests()
		{
			// Mono reads MONO_REGISTRY_PATH once, at the first registry access.
			string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry");
			string copy = Path.Combine(Path.GetTempPath(), "registry-" + Guid.NewGuid());
			foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
			{
				// Substring keeps each file's path relative to source, including its leading
				// separator. For example, "<source>/a/b" becomes "<copy>/a/b".
				Directory.CreateDirectory(Path.GetDirectoryName(copy + file.Substring(source.Length)));
				File.Copy(file, copy + file.Substring(source.Length));
			}
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", copy);
		}

		/// <summary>
		/// Only values are saved, not subkeys. Tests that add subkeys delete them in their own
		/// finally blocks.
		/// </summary>
		public Form1Tests()
		{
			using (RegistryKey key = Open(Adapter0000))
			{
				adapter0000 = key.GetValueNames().ToDictionary(name => name, name => key.GetValue(name));
			}
		}

		/// <summary>
		/// Values the test added are deleted first. Then every saved value is written again, which
		/// restores values the test changed or deleted.
		/// </summary>
		public void Dispose()
		{
			using (RegistryKey key = Open(Adapter0000, true))
			{
				foreach (string name in key.GetValueNames().Where(name => !adapter0000.ContainsKey(name)))
				{
					key.DeleteValue(name);
				}
				foreach (KeyValuePair<string, object> value in adapter0000)
				{
					key.SetValue(value.Key, value.Value);
				}
			}
			// Undoes SetDisplayClass("Not Display") in the tests that break detection.
			SetDisplayClass("Display");
		}

		[Fact]
		public void Start_PassesTheAdminCheckAndRebuildsTheTitleOnEachTick()
		{
			Show(form =>
			{
				// An empty list means the form showed no message box while loading.
				Assert.Empty(loadMessages);
				Assert.NotEqual("", Get<TextBox>(form, "textDisplayPath").Text);
				string title = form.Text;
				form.Text = "set elsewhere";
				Stopwatch waited = Stopwatch.StartNew();
				// The form's timer only ticks while this thread pumps messages. The loop pumps for
				// up to 5 seconds until the title is restored.
				while (form.Text == "set elsewhere" && waited.Elapsed.TotalSeconds < 5)
				{
					Application.DoEvents();
					Thread.Sleep(20);
				}
				Assert.Equal(title, form.Text);
			});
		}

		[Fact]
		public void Load_DetectsThePathAndShowsAdapter0000()
		{
			Show(form =>
			{
				Assert.Equal(DisplayPathAsFound, Get<TextBox>(form, "textDisplayPath").Text);
				Assert.Equal("2", Get<Label>(form, "labelAdapterCount").Text);
				// The stub registry has two adapter subkeys under the display class.
				Assert.Equal(new[] { "0000", "0001" }, Items(Get<ComboBox>(form, "comboCurrentAdapter").Items));
				Assert.True(Get<ComboBox>(form, "comboCurrentAdapter").Enabled);
				Assert.False(Get<Button>(form, "buttonFind").Enabled);
				Assert.Equal("True", Get<Label>(form, "labelAdapterIntel").Text);
				// General Information: plain values only, no per-executable entries, no arrays.
				Assert.Equal(new[] { "DriverDesc = Mobile Intel(R) 965 Express Chipset Family", "DriverVersion = 7.15.10.1666", "ProviderName = Intel Corporation", "SPDIFVendorName = Intel" },
					Items(Get<ListBox>(form, "listInformation").Items).OrderBy(item => item, StringComparer.Ordinal));
				// In the stub, 0 means Hardware, 1 means Software and odd.exe's 2 means Unkown,
				// spelled as the form writes it.
				Assert.Equal(new[] { "3DMark03.exe, Vertex Processing Mode: Hardware", "custom.exe, Vertex Processing Mode: Software", "odd.exe, Vertex Processing Mode: Unkown" },
					Items(Get<ListBox>(form, "listVPM").Items).OrderBy(item => item, StringComparer.Ordinal));
			});
		}

		[Fact]
		public void Find_AfterAFailedDetection_FindsThePathOnceTheRegistryHoldsOne()
		{
			// Renaming the Class value makes both automatic detection and Find fail.
			SetDisplayClass("Not Display");
			// Class keys with no Class value. Mono lists subkeys in the file system's order, so a range of names puts some
			// before the display class.
			string[] keyless = Enumerable.Range(0x50, 0x18).Select(n => DisplayClass.Replace("4d36e968", "4d36e9" + n.ToString("x2"))).ToArray();
			foreach (string key in keyless)
			{
				Registry.LocalMachine.CreateSubKey(key).Close();
			}
			try
			{
				Show(form =>
				{
					Button find = Get<Button>(form, "buttonFind");
					Assert.Equal(new[] { "Failed to automatically detect display adapter path!" }, loadMessages);
					Assert.Equal(new[] { "Couldn't locate display adapters automatically! Please try manual editing." }, Answer(find.PerformClick));
					Assert.False(Get<ComboBox>(form, "comboCurrentAdapter").Enabled);

					// The value is restored mid-test so that the second Find succeeds on the same
					// form.
					SetDisplayClass("Display");
					Assert.Empty(Answer(find.PerformClick));
					Assert.Equal(DisplayPathAsFound, Get<TextBox>(form, "textDisplayPath").Text);
					Assert.True(Get<ComboBox>(form, "comboCurrentAdapter").Enabled);
					Assert.False(find.Enabled);
				});
			}
			finally
			{
				// These keys are removed even if the test fails, because Dispose does not delete
				// subkeys.
				foreach (string key in keyless)
				{
					Registry.LocalMachine.DeleteSubKey(key);
				}
			}
		}

		[Fact]
		public void EditPathManually_AcceptsADisplayPathAndRefusesAnyOther()
		{
			SetDisplayClass("Not Display");
			Show(form =>
			{
				SetDisplayClass("Display");
				Button edit = Get<Button>(form, "buttonEditPathManually");
				TextBox path = Get<TextBox>(form, "textDisplayPath");

				// The first click starts editing. The second click checks the typed path and
				// either applies or refuses it.
				edit.PerformClick();
				Assert.Equal("Finish Editing", edit.Text);
				// The key exists but is not the display class, so the adapter count drops to 0 and
				// the combo box is disabled.
				path.Text = OtherClass;
				Assert.StartsWith("The registry location you wrote either doesn't exist", Answer(edit.PerformClick).Single());
				Assert.False(Get<ComboBox>(form, "comboCurrentAdapter").Enabled);
				Assert.Equal("0", Get<Label>(form, "labelAdapterCount").Text);

				edit.PerformClick();
				// The path with single separators is accepted as well.
				path.Text = DisplayClass;
				Assert.Empty(Answer(edit.PerformClick));
				Assert.Equal("Edit Path Manually", edit.Text);
				Assert.Equal("2", Get<Label>(form, "labelAdapterCount").Text);
				Assert.True(Get<ComboBox>(form, "comboCurrentAdapter").Enabled);
			});
		}

		[Fact]
		public void ChoosingAnAdapter_ShowsWhetherItIsIntelAndItsExecutables()
		{
			Show(form =>
			{
				ComboBox adapter = Get<ComboBox>(form, "comboCurrentAdapter");
				// In the stub, adapter 0001's vendor is NVIDIA, so only a notice is shown and
				// there is no information.
				adapter.SelectedIndex = 1;
				Assert.Equal("False, vendor name is NVIDIA", Get<Label>(form, "labelAdapterIntel").Text);
				Assert.Equal(new[] { "This feature is only available for Intel GPUs!" }, Items(Get<ListBox>(form, "listVPM").Items));
				Assert.Empty(Get<ListBox>(form, "listInformation").Items);

				adapter.SelectedIndex = 0;
				Assert.Equal("True", Get<Label>(form, "labelAdapterIntel").Text);
				Assert.Contains("custom.exe, Vertex Processing Mode: Software", Items(Get<ListBox>(form, "listVPM").Items));
			});
		}

		[Fact]
		public void AddExecutable_WritesTheChosenFileAsHardwareOnce()
		{
			// The open-file dialog is answered with this empty file's path.
			string exe = NewExe();
			Show(form =>
			{
				Button add = Get<Button>(form, "buttonAdd");
				Assert.Empty(Answer(add.PerformClick, exe));
				// The stored value is the "~" prefix plus the file name, with 0 meaning Hardware.
				Assert.Equal(0, Value("~mygame.exe"));
				Assert.Contains("mygame.exe, Vertex Processing Mode: Hardware", Items(Get<ListBox>(form, "listVPM").Items));

				Assert.Equal(new[] { "Selected executable is already on the list!" }, Answer(add.PerformClick, exe));
				// There are 3 stub entries plus mygame.exe; the second add left the list
				// unchanged.
				Assert.Equal(4, Get<ListBox>(form, "listVPM").Items.Count);
			});
		}

		[Fact]
		public void AddAllSupportedGames_AddsTheMissingOnesAndReports()
		{
			Show(form =>
			{
				Button addAll = Get<Button>(form, "buttonAddAll");
				// One of the form's 193 games is already on the list, so 192 are added.
				Assert.Equal(new[] { "Added 192 out of 193 games." }, Answer(addAll.PerformClick));
				Assert.Equal(0, Value("~BF2.exe"));
				// 3 stub entries plus 192 added games make 195 items.
				Assert.Equal(195, Get<ListBox>(form, "listVPM").Items.Count);
				Assert.Equal(new[] { "Added 0 out of 193 games." }, Answer(addAll.PerformClick));
			});
		}

		[Fact]
		public void ChangeVertexProcessingMode_FlipsHardwareAndSoftwareOnly()
		{
			Show(form =>
			{
				ListBox list = Get<ListBox>(form, "listVPM");
				Button change = Get<Button>(form, "buttonChangeVPM");
				// With nothing selected, nothing happens and no message is shown.
				Assert.Empty(Answer(change.PerformClick));

				// FindString returns the first item that starts with the text.
				list.SelectedIndex = list.FindString("custom.exe");
				change.PerformClick();
				// Software (1) becomes Hardware (0), and the second click turns it back to 1.
				Assert.Equal(0, Value("~custom.exe"));
				Assert.Contains("custom.exe, Vertex Processing Mode: Hardware", Items(list.Items));

				list.SelectedIndex = list.FindString("custom.exe");
				change.PerformClick();
				Assert.Equal(1, Value("~custom.exe"));
				Assert.Contains("custom.exe, Vertex Processing Mode: Software", Items(list.Items));

				list.SelectedIndex = list.FindString("odd.exe");
				// The unknown value 2 is refused and left unchanged.
				Assert.Equal(new[] { "Can't change vertex processing mode if it is unknown!" }, Answer(change.PerformClick));
				Assert.Equal(2, Value("~odd.exe"));

				// On the NVIDIA adapter, the only item is the notice, and it is refused the same
				// way.
				Get<ComboBox>(form, "comboCurrentAdapter").SelectedIndex = 1;
				list.SelectedIndex = 0;
				Assert.Equal(new[] { "Can't change vertex processing mode if it is unknown!" }, Answer(change.PerformClick));
			});
		}

		[Fact]
		public void RemoveSelected_DeletesOnlyTheSelectedEntry()
		{
			Show(form =>
			{
				ListBox list = Get<ListBox>(form, "listVPM");
				Button remove = Get<Button>(form, "buttonRemove");
				// With nothing selected, all 3 entries stay.
				remove.PerformClick();
				Assert.Equal(3, list.Items.Count);

				list.SelectedIndex = list.FindString("custom.exe");
				remove.PerformClick();
				// The value is deleted from the registry, so GetValue returns null.
				Assert.Null(Value("~custom.exe"));
				Assert.Equal(new[] { "3DMark03.exe, Vertex Processing Mode: Hardware", "odd.exe, Vertex Processing Mode: Unkown" },
					Items(list.Items).OrderBy(item => item, StringComparer.Ordinal));

				Get<ComboBox>(form, "comboCurrentAdapter").SelectedIndex = 1;
				list.SelectedIndex = 0;
				Assert.Empty(Answer(remove.PerformClick));
				Assert.Equal(new[] { "This feature is only available for Intel GPUs!" }, Items(list.Items));
			});
		}

		[Fact]
		public void Closing_ClosesTheHeldKey()
		{
			Show(form =>
			{
				// The form's regKey field is read directly, so the test can check it after Close.
				RegistryKey held = form.regKey;
				form.Close();
				// The held key throws once Close has closed it.
				Assert.Throws<ObjectDisposedException>(() => held.GetValueNames());
			});
		}

		[Fact]
		public void Prefix_IsUnderscoreOnlyWhenItHasTheMajority()
		{
			string exe = NewExe();
			using (RegistryKey key = Open(Adapter0000, true))
			{
				// These give three "_" values against the stub's three "~" values.
				foreach (string name in new[] { "_a.exe", "_b.exe", "_c.exe" })
				{
					key.SetValue(name, 1, RegistryValueKind.DWord);
				}
			}
			// A tie keeps "~".
			Show(form => Assert.Equal(new[] { "3DMark03.exe", "custom.exe", "odd.exe" }, Names(form)));

			using (RegistryKey key = Open(Adapter0000, true))
			{
				// A fourth "_" value gives it the majority. Only "_" entries are then listed,
				// shown without their prefix.
				key.SetValue("_d.exe", 0, RegistryValueKind.DWord);
			}
			Show(form =>
			{
				Assert.Equal(new[] { "a.exe", "b.exe", "c.exe", "d.exe" }, Names(form));
				Assert.DoesNotContain(Items(Get<ListBox>(form, "listInformation").Items), item => item.StartsWith("_") || item.StartsWith("~"));
				Assert.Empty(Answer(Get<Button>(form, "buttonAdd").PerformClick, exe));
				// New executables take the majority prefix.
				Assert.Equal(0, Value("_mygame.exe"));
			});
		}

		[Fact]
		public void AdapterNumbers_AreZeroPaddedToFourDigits()
		{
			// Range(2, 10) makes the names "0002" through "0011", so 12 adapters in all.
			string[] added = Enumerable.Range(2, 10).Select(z => z.ToString("0000")).ToArray();
			using (RegistryKey display = Open(DisplayClass, true))
			{
				foreach (string adapter in added)
				{
					display.CreateSubKey(adapter).Close();
				}
			}
			try
			{
				Show(form =>
				{
					Assert.Equal("12", Get<Label>(form, "labelAdapterCount").Text);
					// Adapters are listed in name order, and each name has four digits.
					Assert.Equal(new[] { "0000", "0001" }.Concat(added), Items(Get<ComboBox>(form, "comboCurrentAdapter").Items));
				});
			}
			finally
			{
				using (RegistryKey display = Open(DisplayClass, true))
				{
					foreach (string adapter in added)
					{
						display.DeleteSubKey(adapter);
					}
				}
			}
		}

		/// <summary>
		/// Shows a Form1 on an STA thread of its own, as Program's Main runs it, answering the
		/// message boxes of its load into loadMessages, then runs the test's steps on that thread.
		/// </summary>
		void Show(Action<Form1> steps)
		{
			Exception failure = null;
			// The form gets its own thread, and any exception is carried back to the caller in
			// failure.
			Thread thread = new Thread(() =>
			{
				Form1 form = null;
				try
				{
					form = new Form1();
					// Showing the form runs its load. Any message boxes the load opens are
					// answered and recorded.
					loadMessages = Answer(form.Show);
					Get<TabControl>(form, "tabSettings").SelectedIndex = 1;
					steps(form);
				}
				catch (Exception e)
				{
					failure = e;
				}
				finally
				{
					// Closing is skipped when a test, such as Closing_ClosesTheHeldKey, has
					// already closed and disposed the form.
					if (form != null && !form.IsDisposed)
					{
						form.Close();
					}
				}
			});
			// Windows Forms needs a single-threaded apartment for its dialogs.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null)
			{
				// The exception is rethrown on the test's thread with its original stack trace.
				ExceptionDispatchInfo.Capture(failure).Throw();
			}
		}

		/// <summary>
		/// Runs the action while a timer answers each modal window it opens: a message box is
		/// recorded and closed, the open-file dialog is given fileName and accepted.
		/// </summary>
		static List<string> Answer(Action action, string fileName = null)
		{
			List<string> messages = new List<string>();
			// A Forms timer ticks on this thread whenever a modal loop opened by the action pumps
			// messages.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// ToList takes a copy, because closing dialogs changes OpenForms during the loop.
				foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
				{
					// Only a message box has the private msgbox_text field, and it holds the text
					// shown.
					FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text != null)
					{
						messages.Add((string)text.GetValue(dialog));
						dialog.Close();
					}
					else
					{
						// The file dialog's editable combo box is its file-name field. Single
						// throws unless there is exactly one such box.
						All(dialog).OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
						((Button)dialog.AcceptButton).PerformClick();
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				// Disposing stops the timer so it cannot answer dialogs opened after the action
				// returns.
				timer.Dispose();
			}
			return messages;
		}

		static IEnumerable<Control> All(Control parent)
		{
			// Lists the controls depth-first, each parent before its children.
			return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
		}

		static IEnumerable<string> Names(Form1 form)
		{
			// Keeps the text before the first comma, which is the executable name, sorted
			// ordinally.
			return Items(Get<ListBox>(form, "listVPM").Items).Select(item => item.Split(',')[0]).OrderBy(item => item, StringComparer.Ordinal);
		}

		static T Get<T>(Form1 form, string name) where T : Control
		{
			// Searches every nested control. Single throws if the name matches none or several.
			return (T)form.Controls.Find(name, true).Single();
		}

		static IEnumerable<string> Items(System.Collections.IList items)
		{
			// ToList copies the items now, so later changes to the list don't alter the result.
			return items.Cast<object>().Select(item => item.ToString()).ToList();
		}

		static RegistryKey Open(string path, bool writable = false)
		{
			return Registry.LocalMachine.OpenSubKey(path, writable);
		}

		static object Value(string name)
		{
			// A fresh key is opened each time, so the value reflects what the form has just
			// written. It returns null when the value is absent.
			using (RegistryKey key = Open(Adapter0000))
			{
				return key.GetValue(name);
			}
		}

		static void SetDisplayClass(string name)
		{
			using (RegistryKey key = Open(DisplayClass, true))
			{
				key.SetValue("Class", name);
			}
		}

		static string NewExe()
		{
			// Each call returns the same path and rewrites it as an empty file.
			string exe = Path.Combine(Path.GetTempPath(), "mygame.exe");
			File.WriteAllText(exe, "");
			return exe;
		}
	}
}
