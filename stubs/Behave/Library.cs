// Replaces the Behave runtime: Behave.Assets, the library of tree assets read from LibraryData.
using System;
using System.Collections.Generic;
using System.Text;

namespace Behave.Assets
{
	public class Library
	{
		public readonly List<Collection> Collections = new List<Collection>();

		// LibraryData is text: a line with a name starts a collection; a line "name count" adds a tree
		// of count components (node ids 0..count-1) to it.
		public static Library LoadFromData(byte[] data)
		{
			Library library = new Library();
			foreach (string line in Encoding.UTF8.GetString(data).Split('\n'))
			{
				string[] words = line.Split(new char[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 1) library.Collections.Add(new Collection());
				else if (words.Length == 2) library.Collections[library.Collections.Count - 1].Trees.Add(new Tree(int.Parse(words[1])));
			}
			return library;
		}
	}

	public class Collection
	{
		public readonly List<Tree> Trees = new List<Tree>();
	}

	public class Tree
	{
		public readonly List<Component> Components = new List<Component>();

		public Tree(int count) { for (int i = 0; i < count; i++) Components.Add(new Component()); }
	}

	public class Component { }
}
