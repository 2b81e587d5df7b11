using System.Windows.Forms;
using System.Collections.Generic;

namespace App
{
	public sealed partial class MainForm7 : Form
	{
		private void RenderLines( bool skipIfUnchanged = false, int page = -1 )
		{
			// Slot order is not control-name order: within each group of four the controls run in
			// reverse. Keep this mapping in step with the label array below.
			PictureBox[] pictures = PictureBoxArrayFactory.Create( Constants.Get( 88528 ) );
			pictures[ Constants.Get( 88532 ) ] = cardPicture1;
			pictures[ Constants.Get( 88536 ) ] = cardPicture2;
			pictures[ Constants.Get( 88540 ) ] = cardPicture3;
			pictures[ Constants.Get( 88544 ) ] = cardPicture4;
			pictures[ Constants.Get( 88548 ) ] = cardPicture8;
			pictures[ Constants.Get( 88552 ) ] = cardPicture7;
			pictures[ Constants.Get( 88556 ) ] = cardPicture6;
			pictures[ Constants.Get( 88560 ) ] = cardPicture5;
			pictures[ Constants.Get( 88564 ) ] = cardPicture12;
			pictures[ Constants.Get( 88568 ) ] = cardPicture11;
			pictures[ Constants.Get( 88572 ) ] = cardPicture10;
			pictures[ Constants.Get( 88576 ) ] = cardPicture9;
			pictures[ Constants.Get( 88580 ) ] = cardPicture16;
			pictures[ Constants.Get( 88584 ) ] = cardPicture15;
			pictures[ Constants.Get( 88588 ) ] = cardPicture14;
			pictures[ Constants.Get( 88592 ) ] = cardPicture13;

			// Labels follow the same reversed grouping as the pictures, and the caption label
			// takes a slot of its own.
			Label[] labels = LabelArrays.CreateLabels( Constants.Get( 88596 ) );
			labels[ Constants.Get( 88600 ) ] = captionLabel;
			labels[ Constants.Get( 88604 ) ] = cardLabel1;
			labels[ Constants.Get( 88608 ) ] = cardLabel2;
			labels[ Constants.Get( 88612 ) ] = cardLabel3;
			labels[ Constants.Get( 88616 ) ] = cardLabel7;
			labels[ Constants.Get( 88620 ) ] = cardLabel6;
			labels[ Constants.Get( 88624 ) ] = cardLabel5;
			labels[ Constants.Get( 88628 ) ] = cardLabel4;
			labels[ Constants.Get( 88632 ) ] = cardLabel11;
			labels[ Constants.Get( 88636 ) ] = cardLabel10;
			labels[ Constants.Get( 88640 ) ] = cardLabel9;
			labels[ Constants.Get( 88644 ) ] = cardLabel8;
			labels[ Constants.Get( 88648 ) ] = cardLabel15;
			labels[ Constants.Get( 88652 ) ] = cardLabel14;
			labels[ Constants.Get( 88656 ) ] = cardLabel13;
			labels[ Constants.Get( 88660 ) ] = cardLabel12;

			InstanceHolder192.Call( InstanceHolder402.Call() );

			bool checkLayout = Constants.Get( 88664 ) != 0;
			string folder;
			if ( ( int )Mode == Constants.Get( 88668 ) )
			{
				folder = Program.GetDataFilePath( StringTable.Get( 102894 ) );
				checkLayout = Constants.Get( 88672 ) != 0;
			}
			else if ( ( int )Mode == Constants.Get( 88676 ) )
			{
				ClearItems();
				itemCount = ( uint )Constants.Get( 88680 );
				HandleCommand( ( uint )Constants.Get( 88684 ) );
				return;
			}
			else if ( ( int )Mode == Constants.Get( 88688 ) )
			{
				folder = Program.GetDataFilePath( StringTable.Get( 102925 ) );
			}
			else
			{
				folder = Program.GetDataFilePath( StringTable.Get( 5764 ) );
			}

			List<string> names = InstanceHolder482.Call();
			int loadResult = NativeMethods.Appearance.Load( SavedLayout, folder, ( uint )Constants.Get( 88692 ) );
			// Entries are read until the check on a name succeeds. That name is not added.
			for ( uint entry = ( uint )Constants.Get( 88696 ); entry < ( uint )Constants.Get( 88704 ); entry += ( uint )Constants.Get( 88700 ) )
			{
				string entryName = NativeMethods.ToManagedString( NativeMethods.Appearance.GetEntry( entry ) );
				if ( InstanceHolder1392.Call( entryName ) )
					break;

				SingletonHolderO.Invoke( names, entryName );
			}

			// With too few names the list is cleared and handed to a command, as in the mode
			// branch above.
			if ( InstanceHolder003.Invoke( names ) <= Constants.Get( 88708 ) )
			{
				ClearItems();
				itemCount = ( uint )Constants.Get( 88712 );
				HandleCommand( ( uint )Constants.Get( 88716 ) );
				return;
			}

			InstanceHolder135.Invoke( names );

			int count = InstanceHolder003.Invoke( names );
			object[] captionParts = ArrayFactory.Create( Constants.Get( 88720 ) );
			captionParts[ Constants.Get( 88724 ) ] = count;
			captionParts[ Constants.Get( 88728 ) ] = StringTable.Get( 32731 );
			captionParts[ Constants.Get( 88732 ) ] = NativeMethods.Appearance.GetModeName( Mode );
			captionParts[ Constants.Get( 88736 ) ] = StringTable.Get( 124668 );
			SingletonHolderBc.Invoke( cardLabel17, SingletonHolderAe.Call( captionParts ) );

			// The previous flag is put back once the scroll bar has been adjusted. The range and
			// position changes run while the flag holds the value set here.
			bool wasUpdating = isUpdating;
			isUpdating = Constants.Get( 88740 ) != 0;

			int lastPage;
			if ( count <= Constants.Get( 88744 ) )
			{
				LunarLanternHolder.Invoke( pageScrollBar, Constants.Get( 88748 ) != 0 );
				lastPage = Constants.Get( 88752 );
			}
			else
			{
				LunarLanternHolder.Invoke( pageScrollBar, Constants.Get( 88756 ) != 0 );
				// The count past the first page is divided into further pages. When it divides
				// evenly, one is taken off the quotient before the final increment.
				int overflow = count - Constants.Get( 88760 );
				lastPage = overflow / Constants.Get( 88764 );
				if ( overflow % Constants.Get( 88768 ) == 0 && lastPage > Constants.Get( 88772 ) )
				{
					lastPage -= Constants.Get( 88776 );
				}
				lastPage += Constants.Get( 88780 );
			}

			// A negative page means the current scroll bar position is used.
			if ( page < Constants.Get( 88784 ) )
			{
				page = DuskyDeltaHolder.Invoke( pageScrollBar );
			}

			FallowKettleHolder.Invoke( pageScrollBar, lastPage );

			// An out-of-range page is clamped, and the scroll bar is moved to match.
			if ( page > lastPage )
			{
				page = lastPage;
				CoralKettleHolder.Invoke( pageScrollBar, page );
			}

			int firstIndex = page * Constants.Get( 88788 );
			if ( firstIndex < Constants.Get( 88792 ) )
			{
				firstIndex = Constants.Get( 88796 );
			}

			isUpdating = wasUpdating;

			// layoutPass holds the first index of the last render, so a repeat call for the same
			// page returns before any slot is touched.
			if ( skipIfUnchanged && firstIndex == layoutPass )
				return;

			layoutPass = firstIndex;
			ClearItems();
			itemCount = ( uint )Constants.Get( 88800 );

			itemCount = ( uint )Constants.Get( 88804 );
			uint offset = ( uint )Constants.Get( 88808 );
			// Every slot up to the limit is written on every pass, filled or blanked. offset and
			// itemCount advance together, so entries stay in slot order.
			while ( itemCount < ( uint )Constants.Get( 88880 ) )
			{
				int index = ( int )offset + firstIndex;

				if ( index < InstanceHolder003.Invoke( names )
				&&	 index >= Constants.Get( 88812 ) )
				{
					string fileName = SingletonHolderW.Invoke( names, index );

					string fullPath = TextHolder51.Label;
					string title = "";
					// The id is reset first, so a slot whose preview is never rendered still
					// carries the reset value and gets the placeholder image below.
					itemIds[ itemCount ] = ( uint )Constants.Get( 88816 );

					// This name gets a fixed title and the placeholder image, and keeps the
					// default path.
					if ( InstanceHolder1310.Call( fileName, StringTable.Get( 124683 ) ) )
					{
						title = StringTable.Get( 124686 );
						FallowIslandHolder.Invoke( pictures[ itemCount ], InstanceHolder33.Invoke( cardPicture17 ) );
					}
					else
					{
						fullPath = SingletonHolderC.Call( folder, fileName );

						if ( checkLayout )
						{
							// A preview is rendered only when this mode checks the layout and the
							// lookup passes. The picture box supplies the target and its two
							// dimensions.
							if ( NativeMethods.Appearance.FindEntry( SavedLayout, fullPath, ( uint )Constants.Get( 88820 ) ) >= Constants.Get( 88824 ) )
							{
								itemIds[ itemCount ] = NativeMethods.Appearance.RenderPreview( HollowJuniperHolder.Invoke( pictures[ itemCount ] ), ( uint )InstanceHolder016.Invoke( pictures[ itemCount ] ), ( uint )EagerLanternHolder.Invoke( pictures[ itemCount ] ) );
							}
						}

						if ( ( int )itemIds[ itemCount ] == Constants.Get( 88828 ) )
						{
							FallowIslandHolder.Invoke( pictures[ itemCount ], InstanceHolder33.Invoke( cardPicture17 ) );
						}

						title = InstanceHolder109.Invoke( InstanceHolder137.Call( fileName ) );

						// Substrings are removed in sequence, so an earlier removal can change
						// what a later pattern matches. Two removals apply only in specific modes.
						title = SingletonHolderX.Invoke( title, StringTable.Get( 124713 ), "" );
						title = SingletonHolderX.Invoke( title, StringTable.Get( 124740 ), "" );
						title = SingletonHolderX.Invoke( title, StringTable.Get( 124757 ), "" );
						title = SingletonHolderX.Invoke( title, StringTable.Get( 124774 ), "" );
						title = SingletonHolderX.Invoke( title, StringTable.Get( 124799 ), "" );

						if ( ( int )Mode == Constants.Get( 88832 ) )
						{
							title = SingletonHolderX.Invoke( title, StringTable.Get( 124828 ), "" );
						}
						if ( ( int )Mode == Constants.Get( 88836 ) )
						{
							title = SingletonHolderX.Invoke( title, StringTable.Get( 124853 ), "" );
						}
						title = SingletonHolderX.Invoke( title, StringTable.Get( 124874 ), "" );
						title = SingletonHolderX.Invoke( title, StringTable.Get( 124891 ), "" );
						title = SingletonHolderX.Invoke( title, StringTable.Get( 124908 ), "" );
						title = SingletonHolderX.Invoke( title, StringTable.Get( 124925 ), "" );
						// These two are replaced with the same separator used in the caption, not
						// removed.
						title = SingletonHolderX.Invoke( title, StringTable.Get( 46816 ), StringTable.Get( 32731 ) );
						title = SingletonHolderX.Invoke( title, StringTable.Get( 46819 ), StringTable.Get( 32731 ) );
						title = InstanceHolder109.Invoke( title );
					}

					SingletonHolderBc.Invoke( labels[ itemCount ], title );

					PictureBox picture = pictures[ itemCount ];
					Label label = labels[ itemCount ];
					bool shown = Constants.Get( 88840 ) != 0;
					KeenIslandHolder.Invoke( label, shown );
					KeenIslandHolder.Invoke( picture, shown );

					LunarLanternHolder.Invoke( pictures[ itemCount ], Constants.Get( 88844 ) != 0 );
					LunarLanternHolder.Invoke( labels[ itemCount ], Constants.Get( 88848 ) != 0 );

					// pageTitles, itemTexts and itemIds are indexed by slot and must stay aligned.
					pageTitles[ itemCount ] = title;
					itemTexts[ itemCount ] = fullPath;

					itemCount += ( uint )Constants.Get( 88852 );
				}
				else
				{
					PictureBox picture = pictures[ itemCount ];
					Label label = labels[ itemCount ];
					bool shown = Constants.Get( 88856 ) != 0;
					KeenIslandHolder.Invoke( label, shown );
					KeenIslandHolder.Invoke( picture, shown );

					LunarLanternHolder.Invoke( pictures[ itemCount ], Constants.Get( 88860 ) != 0 );
					LunarLanternHolder.Invoke( labels[ itemCount ], Constants.Get( 88864 ) != 0 );

					itemIds[ itemCount ] = ( uint )Constants.Get( 88868 );

					// Blank slots are cleared so that text from the previous page does not remain.
					SingletonHolderBc.Invoke( labels[ itemCount ], "" );
					pageTitles[ itemCount ] = "";
					itemTexts[ itemCount ] = "";

					itemCount += ( uint )Constants.Get( 88872 );
				}

				offset += ( uint )Constants.Get( 88876 );
			}

			RefreshRows();
			InstanceHolder192.Call( InstanceHolder1043.Call() );
			DefaultHolder25.Invoke( refreshTimer, Constants.Get( 88884 ) );
			isBusy = Constants.Get( 88888 ) != 0;
			InstanceHolder078.Invoke( refreshTimer, Constants.Get( 88892 ) != 0 );
		}

		/// <summary>
		/// Only rows below itemCount are drawn.
		/// </summary>
		private void RefreshRows()
		{
			for ( uint row = ( uint )Constants.Get( 88896 ); row < itemCount; row += ( uint )Constants.Get( 88900 ) )
			{
				DrawItem( row );
			}
		}

	}
}
