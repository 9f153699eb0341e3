/*
 * Works out a yes/no flag by running several checks and, only when all of them pass, using a flag
 * that a nested class computes once per process. A separate recursive helper walks from a
 * component to a site. Each method does its work inside try/catch, passes the exception and its
 * locals to ReferenceList, then rethrows with a bare throw so the original stack trace is kept.
 * The nested class sets its flag in its static constructor, so the process lookup there runs only
 * when that class is first touched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AcrylicWiFiDownloader
{
	internal static class AssemblyDesigner
	{
		public static bool get_AllocateDevice()
		{
			bool result;
			try
			{
				// All four tests must pass to reach the cached flag. The && chain stops at the
				// first test that fails, so the later calls are skipped.
				if (ClientService.AllocateDevice(EditorResolver.AllocateDevice(), AssemblyFactory.AllocateDevice(4873), (StringComparison)SelectionLoader.AllocateDevice(1004)) <= SelectionLoader.AllocateDevice(1008)
					&& !AddinEditor.AllocateDevice(StreamToken.AllocateDevice(TemplateType.AllocateDevice()), AssemblyFactory.AllocateDevice(4894))
					&& !ToolboxDictionary.AllocateDevice(NetworkConverter.AllocateDevice(), AssemblyFactory.AllocateDevice(4907))
					&& (int)ClientList.AllocateDevice() != SelectionLoader.AllocateDevice(1012))
				{
					result = AssemblyDesigner.DatabaseManager.get_AllocateDevice();
				}
				else
				{
					result = (SelectionLoader.AllocateDevice(1016) != 0);
				}
			}
			catch (Exception e)
			{
				ReferenceList.UpdateOutline(e);
				throw;
			}
			return result;
		}

		private static bool AllocateDevice(IComponent component)
		{
			bool result;
			try
			{
				// The bool becomes 0 or 1 and is compared with a loaded constant, so, depending on
				// that constant, the result either matches DeployLine or is its inverse.
				result = ((AssemblyDesigner.DeployLine(component) ? 1 : 0) == SelectionLoader.AllocateDevice(1020));
			}
			catch (Exception e)
			{
				ReferenceList.AllocateDevice(e, component);
				throw;
			}
			return result;
		}

		private static bool DeployLine(IComponent component)
		{
			bool result = false;
			ISite site = null;
			try
			{
				result = SelectionLoader.AllocateDevice(1024) != 0;
				if (component != null)
				{
					site = ToolboxOptions.AllocateDevice(component);
					if (site != null)
					{
						result = ActionEventArgs.AllocateDevice(site);
					}
					else if (SymbolHelper.AllocateDevice(component) != null)
					{
						// When there is no site but SymbolHelper returns non-null, the method
						// recurses on a component derived from it. The walk goes on until a site
						// is found or the chain ends, and otherwise keeps the default set at the
						// start.
						result = AssemblyDesigner.DeployLine(BitmapContext.AllocateDevice(NetworkStack.AllocateDevice(component)));
					}
				}
			}
			catch (Exception e)
			{
				ReferenceList.DeployLine(e, component, result, site);
				throw;
			}
			return result;
		}

		private static class DatabaseManager
		{
			static DatabaseManager()
			{
				// Runs once, on first access to DatabaseManager, so the list is built and the
				// process is read only once.
				List<string> processNames = GroupToken.AllocateDevice();
				DirectoryResolver.AllocateDevice(processNames, AssemblyFactory.AllocateDevice(4894));
				DirectoryResolver.AllocateDevice(processNames, AssemblyFactory.AllocateDevice(7348));
				DirectoryResolver.AllocateDevice(processNames, AssemblyFactory.AllocateDevice(7369));
				DirectoryResolver.AllocateDevice(processNames, AssemblyFactory.AllocateDevice(7388));
				DirectoryResolver.AllocateDevice(processNames, AssemblyFactory.AllocateDevice(7407));
				Process process = TemplateType.AllocateDevice();
				try
				{
					string currentName = PathResolver.AllocateDevice(StreamToken.AllocateDevice(process));
					AssemblyDesigner.DatabaseManager.parentKeywords = EmulatorCollection.AllocateDevice(processNames, currentName);
				}
				finally
				{
					// Done in finally so the process object is handled even if reading its name or
					// matching it throws.
					if (process != null)
					{
						DirectorySerializer.AllocateDevice(process);
					}
				}
			}

			public static bool get_AllocateDevice()
			{
				bool result;
				try
				{
					result = AssemblyDesigner.DatabaseManager.parentKeywords;
				}
				catch (Exception e)
				{
					ReferenceList.UpdateOutline(e);
					throw;
				}
				return result;
			}

			private static bool parentKeywords;
		}
	}
}
