/*
 * Stores Tab objects in a CollectionBase list and adds typed Add, Remove and indexer members, so
 * callers get Tab values without casting.
 */
using System.Collections;

namespace Tellerex.XPathBuilder
{
	// classe di collezione di oggetti Tab
	internal class Tabs:CollectionBase
	{		
		#region metodi privati di gestione

		internal void Add(Tab tab)
		{
			this.List.Add(tab);
		}

		internal void Remove(Tab tab)
		{
			this.List.Remove(tab);
		}

		public void Remove(int index)
		{
			this.List.RemoveAt(index);
		}

		internal Tab this[int index]  
		{
			get  {return (Tab)List[index];}
			set  {List[index] = value;}
		}

		#endregion
	}
}
