/*
 * Produces a random ordering of the integers 0 to length minus one, with length 10 unless set
 * above 1. Next must run before List or the indexers read the array; each Next call reshuffles.
 */
using System;

namespace QUIT
{
	public class WeltaTiaRand
	{
		private int[] arr;
		private int iLen;
		public int iCount
		{
			set
			{
				// Values of 1 or less are ignored, so setting 1 keeps the current length.
				if(value>1) iLen = value;
			}
		}
		public int this[int index]
		{
			get
			{
				if(index < iLen)
					return arr[index];
				return -1;
			}
		}
		public string this[int index,int iCount]
		{
			get
			{
				if(index < iLen)
					return arr[index].ToString().PadLeft(iCount,'0');
				return index.ToString()+" is out of the len";
			}
		}
		public WeltaTiaRand()
		{
			iLen = 10;
		}
		public WeltaTiaRand(int iCount)
		{
			iLen = 10;
			if(iCount>1) iLen = iCount;
		}
		public string List()
		{
			string list = "";
			// The last element is appended after the loop, so {2,0,1} lists as "2,0,1" without a
			// trailing comma.
			for(int i=0;i<arr.Length-1;i++)
			{
				list += arr[i] + ",";
			}
			return list + arr[arr.Length-1];
		}
		public string List(int iCount)
		{
			string list = "";
			for(int i=0;i<arr.Length-1;i++)
			{
				list += arr[i].ToString().PadLeft(iCount,'0') + ",";
			}
			return list + arr[arr.Length-1].ToString().PadLeft(iCount,'0');
		}
		public void Next()
		{
			// A new array is built on each call, so a length set since the last shuffle applies
			// here.
			arr = new int[iLen];
			System.Random random = new System.Random();
			for(int i=0;i<arr.Length;i++)
			{
				arr[i] = i;
			}
			// Each position swaps with a random index, which may be itself.
			for(int i=0;i<arr.Length;i++)
			{
				int index = random.Next(arr.Length);
				int tmp = arr[index];
				arr[index] = arr[i];
				arr[i] = tmp;
			}
		}
		public void Next(int iCount)
		{
			if(iCount>1) iLen = iCount;
			Next();
		}
	}
}
