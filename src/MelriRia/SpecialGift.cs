using UnityEngine;
namespace  MelriRia
{
	/// <summary>
	/// Coins and levels are fixed at construction; only the message can change afterwards.
	/// </summary>
	public class SpecialGift {

		int coins,levels;
		string message;
		
		/// <summary>
		/// Values are stored as given, with no range or null checks.
		/// </summary>
		public SpecialGift (int coins, int levels, string message)
		{
			this.coins = coins;
			this.levels = levels;
			this.message = message;
		}

		/// <summary>
		/// Gets the coins associate with the gift.
		/// </summary>
		/// <value>The coins.</value>
		public int Coins
		{
			
			get { return coins ;}
			
		}
		/// <summary>
		/// Gets the levels associate with the gift.
		/// </summary>
		/// <value>The levels.</value>
		public int Levels
		{

			get { return levels;} 
			
		}
		
		
		/// <summary>
		/// Gets or sets the messages associate with the gift.
		/// </summary>
		/// <value>The message.</value>
		public string Message
		{
			
			get { return message; }
			set { message = value; }
		}
	}
}
