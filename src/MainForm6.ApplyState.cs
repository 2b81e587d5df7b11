/*
 * Loads a device pair into the form's fields and controls and fills the combo boxes from the
 * device records. ApplyState resolves a primary and a secondary id, stores them in canvasWidth and
 * canvasHeight, and takes names, kinds and numeric settings from the matching records. It then
 * sets the format list, track bar and text boxes, and finishes with UpdateLayout, UpdateGain and
 * RefreshControls2. Track bar positions go through SetTrackValue and ComputeTrackValue. These two
 * convert between a value in the range 0 to maximum and a position from InstanceHolder413 to
 * CoralHarborHolder.
 */
using System;
using System.Windows.Forms;

namespace App {
	public sealed partial class MainForm6 : Form {
		void ApplyState(uint primaryId, uint secondaryId, PlaybackMode mode) {
			isInitialized=(Constants.GetInt32(6460)) != 0;
			SetPlaying((Constants.GetInt32(6464)) != 0);
			primaryId=NativeMethods.DeviceApi2.Resolve(primaryId);
			secondaryId=NativeMethods.DeviceApi2.Resolve(secondaryId);
			// If secondaryId equals the constant at 6468, it is replaced by the resolved id from
			// FileStore.GetCurrent().
			if ((int)secondaryId==(Constants.GetInt32(6468)))
				secondaryId=NativeMethods.DeviceApi2.Resolve(NativeMethods.FileStore.GetCurrent());
			// A secondary equal to the primary is replaced by a constant, which the next check may
			// then send into the search below.
			if (secondaryId==primaryId)
				secondaryId=(uint)(Constants.GetInt32(6472));
			if ((int)secondaryId==(Constants.GetInt32(6476))) {
				uint fallbackId=(uint)(Constants.GetInt32(6480));
				uint sourceCount=NativeMethods.DeviceApi2.GetCount();
				// The first device whose resolved value and kind match the 6492 constant wins and
				// ends the search. Otherwise the first device of the 6496 kind is kept as
				// fallbackId while it still holds its starting value. The primary is never picked.
				for (uint i=(uint)Constants.GetInt32(6484); i<sourceCount; i+=(uint)Constants.GetInt32(6504)) {
					if (i==primaryId) continue;
					if ((int)NativeMethods.DeviceApi2.Resolve(i)!=(Constants.GetInt32(6488))) continue;
					uint kind=NativeMethods.DeviceApi2.GetKind(i);
					if ((int)kind==(Constants.GetInt32(6492))) {
						secondaryId=i;
						break;
					}
					if ((int)kind==(Constants.GetInt32(6496)) && (int)fallbackId==(Constants.GetInt32(6500)))
						fallbackId=i;
				}
				if ((int)secondaryId==(Constants.GetInt32(6508)))
					secondaryId=fallbackId;
			}
			// The record loop below compares each index with canvasWidth for the primary and with
			// secondaryId for the secondary.
			canvasWidth=primaryId;
			canvasHeight=secondaryId;
			// These constant settings are defaults only: the primary device's record can overwrite
			// them below when the 6592 check passes. gainStep always follows contrast.
			if ((int)mode!=(Constants.GetInt32(6512))) {
				speedStep=Constants.GetNumber(6516);
				brightness=Constants.GetNumber(6524);
				contrast=Constants.GetNumber(6532);
				gamma=Constants.GetNumber(6540);
				gainStep=contrast;
			}
			if (mode==default(PlaybackMode)) {
				positionStep=NativeMethods.FileStore.GetScale((uint)Constants.GetInt32(6548));
				// The interval is truncated by the int cast, so a quotient of 33.9 gives 33.
				DefaultHolder25.Invoke(playbackTimer,(int)(Constants.GetNumber(6552)/appMessages.Rate*Constants.GetNumber(6560)));
			}
			InstanceHolder853.Invoke(InstanceHolder99.Invoke(leftCombo));
			InstanceHolder43.Invoke(leftCombo,HollowKettleHolder.CachedValue);
			InstanceHolder853.Invoke(InstanceHolder99.Invoke(filterComboBox));
			InstanceHolder43.Invoke(filterComboBox,HollowKettleHolder.CachedValue);
			// These are reset before the loop, so a name or kind from an earlier call does not
			// carry over when the primary or secondary is not found. The selections after the loop
			// are applied only when the names are non-null.
			leftAltHandle=(uint)(Constants.GetInt32(6568));
			currentFileName=TextHolder51.Label;
			lastFrame=(uint)(Constants.GetInt32(6572));
			lastError=TextHolder51.Label;
			uint recordCount=NativeMethods.DeviceApi2.GetCount();
			for (uint i=(uint)Constants.GetInt32(6576); i<recordCount; i+=(uint)Constants.GetInt32(6600)) {
				IntPtr handle=NativeMethods.DeviceApi2.GetRecordPointer(i);
				// Handles that pass the InstanceHolder662 check are skipped. The others are
				// converted into a DeviceRecord using that struct's type handle.
				if (!InstanceHolder662.Call(handle,InstanceHolder114.Call(Constants.GetInt32(6580)))) {
					NativeMethods.DeviceApi2.DeviceRecord record=(NativeMethods.DeviceApi2.DeviceRecord)CoralJuniperHolder.Call(handle,InstanceHolder66.Call(typeof(NativeMethods.DeviceApi2.DeviceRecord).TypeHandle));
					if (record.Kind!=(Constants.GetInt32(6584)) && record.Status==(Constants.GetInt32(6588))) {
						string name=NativeMethods.ReadName(record.NameHandle);
						InstanceHolder1292.Invoke(InstanceHolder99.Invoke(leftCombo),name);
						if (i==canvasWidth) {
							currentFileName=name;
							leftAltHandle=record.Kind;
							if ((int)mode!=(Constants.GetInt32(6592))) {
								speedStep=record.Speed;
								brightness=record.Brightness;
								contrast=record.Contrast;
								gamma=record.Gamma;
								gainStep=contrast;
							}
						}
						// filterComboBox gets a narrower subset that also excludes the 6596 kind,
						// so the secondary can only be selected from that subset.
						if (record.Kind!=(Constants.GetInt32(6596))) {
							InstanceHolder1292.Invoke(InstanceHolder99.Invoke(filterComboBox),name);
							if (i==secondaryId) {
								lastError=name;
								lastFrame=record.Kind;
							}
						}
					}
				}
			}
			if (currentFileName!=null)
				InstanceHolder43.Invoke(leftCombo,currentFileName);
			if (lastError!=null)
				InstanceHolder43.Invoke(filterComboBox,lastError);
			// The flags for titleLabel and formatCombo depend on the primary's kind
			// (leftAltHandle) or the secondary's kind (lastFrame).
			if (((int)leftAltHandle==(Constants.GetInt32(6604))) || ((int)leftAltHandle==(Constants.GetInt32(6608))) || ((int)lastFrame==(Constants.GetInt32(6612))) || ((int)lastFrame==(Constants.GetInt32(6616)))) {
				LunarLanternHolder.Invoke(titleLabel,(Constants.GetInt32(6620)) != 0);
				LunarLanternHolder.Invoke(formatCombo,(Constants.GetInt32(6624)) != 0);
			} else {
				LunarLanternHolder.Invoke(titleLabel,(Constants.GetInt32(6628)) != 0);
				LunarLanternHolder.Invoke(formatCombo,(Constants.GetInt32(6632)) != 0);
			}
			if (((int)leftAltHandle==(Constants.GetInt32(6636))) || ((int)leftAltHandle==(Constants.GetInt32(6640)))) {
				LunarLanternHolder.Invoke(filesGroup,(Constants.GetInt32(6644)) != 0);
				NativeMethods.ItemApi.Select(primaryId);
				InstanceHolder853.Invoke(InstanceHolder99.Invoke(deviceCombo));
				// Items are read after ItemApi.Select(primaryId). Reading stops at the first
				// handle that passes the InstanceHolder662 check, so later items are never listed.
				for (uint i=(uint)Constants.GetInt32(6648);i<(uint)Constants.GetInt32(6660);i+=(uint)Constants.GetInt32(6656)) {
					IntPtr itemHandle=NativeMethods.ItemApi.GetItem(i);
					if (!InstanceHolder662.Call(itemHandle,InstanceHolder114.Call(Constants.GetInt32(6652)))) {
						string itemName=NativeMethods.ReadString(itemHandle);
						InstanceHolder1292.Invoke(InstanceHolder99.Invoke(deviceCombo),itemName);
					} else break;
				}
			} else LunarLanternHolder.Invoke(filesGroup,(Constants.GetInt32(6664)) != 0);
			if (mode==default(PlaybackMode)) {
				// The track position comes from AppHost.GetPosition scaled by positionStep, and is
				// clamped inside SetTrackValue.
				SetTrackValue(brightnessTrack,NativeMethods.AppHost.GetPosition(),positionStep);
				InstanceHolder853.Invoke(InstanceHolder99.Invoke(formatCombo));
				InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatCombo),StringTable.Get(11760));
				InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatCombo),StringTable.Get(11779));
				InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatCombo),StringTable.Get(11806));
				InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatCombo),StringTable.Get(11821));
				InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatCombo),StringTable.Get(11844));
				InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatCombo),StringTable.Get(11855));
				InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatCombo),StringTable.Get(11888));
				InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatCombo),StringTable.Get(11909));
				InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatCombo),StringTable.Get(11938));
				// The scaled query result is truncated to int before the test, so a product of 0.7
				// counts as zero and selects the StringTable 11821 entry.
				if ((int)(NativeMethods.Capabilities.Query(canvasWidth,Constants.GetNumber(6668),(uint)Constants.GetInt32(6676),(uint)Constants.GetInt32(6680))*Constants.GetNumber(6684)) != 0) {
					languageCode=(uint)(Constants.GetInt32(6692));
					InstanceHolder43.Invoke(formatCombo,StringTable.Get(11760));
				} else {
					languageCode=(uint)(Constants.GetInt32(6696));
					InstanceHolder43.Invoke(formatCombo,StringTable.Get(11821));
				}
			}
			// This value is read back from the track bar, so it shows the clamped position. In
			// non-default modes, where the track is not set above, it shows the current position.
			SingletonHolderBc.Invoke(pathTextBox,NativeMethods.FormatText(NativeMethods.Convert.FromSingle((Single)ComputeTrackValue(brightnessTrack,positionStep))));
			SingletonHolderBc.Invoke(filterTextBox,EagerEmberHolder.Call(StringTable.Get(11955),gamma));
			SingletonHolderBc.Invoke(commentTextBox,NativeMethods.FormatText(NativeMethods.Convert.FromSingle((Single)contrast)));
			if (contrast>(Constants.GetNumber(6700))) {
				DuskyGroveHolder.Invoke(actualSizeRadio,(Constants.GetInt32(6708)) != 0);
			} else DuskyGroveHolder.Invoke(fitRadio,(Constants.GetInt32(6712)) != 0);
			UpdateLayout();
			UpdateGain((Constants.GetInt32(6716)) != 0);
			isInitialized=(Constants.GetInt32(6720)) != 0;
			RefreshControls2();
			if (mode==default(PlaybackMode)) {
				isDragging=(Constants.GetInt32(6724)) != 0;
			}
		}
		/// <summary>
		/// Saves isInitialized and sets it to a constant while the position is applied, then puts
		/// the saved value back, so whatever state the caller set survives. Example: value 2.5,
		/// maximum 10 and a CoralHarborHolder result of 100 give 25 before GildedIslandHolder.
		/// Results outside the InstanceHolder413 to CoralHarborHolder range are clamped to the
		/// nearer bound.
		/// </summary>
		void SetTrackValue(TrackBar trackBar,double value,double maximum) {
			bool wasInitialized=isInitialized;
			isInitialized=(Constants.GetInt32(6728)) != 0;
			int position=(int)GildedIslandHolder.Call(value/maximum*CoralHarborHolder.Invoke(trackBar));
			if (position<InstanceHolder413.Invoke(trackBar)) {
				position=InstanceHolder413.Invoke(trackBar);
			} else if (position>CoralHarborHolder.Invoke(trackBar)) {
				position=CoralHarborHolder.Invoke(trackBar);
			}
			DefaultHolder44.Invoke(trackBar,position);
			isInitialized=wasInitialized;
		}
		/// <summary>
		/// This is the inverse of SetTrackValue: position 25 of 100 with maximum 10 gives 2.5. The
		/// cast to double happens before the division, so it is not an integer division.
		/// </summary>
		double ComputeTrackValue(TrackBar trackBar,double maximum) {
			return (double)InstanceHolder52.Invoke(trackBar)/CoralHarborHolder.Invoke(trackBar)*maximum;
		}
		/// <summary>
		/// Works in value units rather than track positions. The sum goes through SetTrackValue, so
		/// it is clamped to the track's range.
		/// </summary>
		void AdjustTrackValue(TrackBar trackBar,double delta,double maximum) {
			SetTrackValue(trackBar,ComputeTrackValue(trackBar,maximum)+delta,maximum);
		}
	}
}
