/*
 * Holds one typed lookup list: a list-type id, a status, a creation time and the list's items,
 * with a call status beside them. Every property setter goes through SetProperty.
 * RefreshDerivedProperties sets the inherited IsDirty flag from the list's own TranType and its
 * items' TranType values as they are when it runs. The static IsCacheable needs no instance and
 * returns true for a fixed set of four list types.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EraModels {
	public partial class EraList : BaseDataObject {

		// ==========================================================================================================================

		#region  Declarations

		private CallStatus _callStatus = new CallStatus() { Code = CallStatus.enumCallStatus.csStatus_OK };
		private enumListType _listTypeId;
		/// <summary>
		/// No enumListStatus member is 0, so until Status is set this holds an unnamed value that
		/// matches none of the lstat members.
		/// </summary>
		private enumListStatus _status;
		private DateTime? _creationDateTime;
		private List<EraListItem> _eraListItems;

		#endregion

		// ==========================================================================================================================

		#region Enumerations

		public enum enumListType {
			/// <summary>
			/// Members without an initializer take the previous value plus one: ltUnknown is 0 and
			/// ltAirline is 5, so 6 and 7 have no member before ltGuiField = 8.
			/// </summary>
			ltUnknown,
			ltAddressType,
			ltPhoneType,
			ltTitle,
			ltWalletItemType,
			ltAirline,
			ltGuiField = 8,
			ltGuiFieldDisplayName,
			ltRule,
			ltRuleEffect,
			/// <summary>
			/// ltRuleEffect is 11, so 12 has no member; counting on from 13 gives
			/// ltAvailabilityLeadTime 76, which leaves 77 unused before ltPromotionCodes = 78.
			/// </summary>
			ltLocationType = 13,
			ltCountry,
			ltGridColumns,
			ltInclusiveOptions,
			ltRateCombineOptions,
			ltVehicleSearchOptions,
			ltRentalRoles,
			ltCustomerTypes,
			ltEquipmentTypes,
			ltDamageList,
			ltPaymentStatusTypes,
			ltIdentificationStatusTypes,
			ltVehicleManufacturers,
			ltVehicleFuelTypes,
			ltVehicleSippCodes,
			ltVehicleColours,
			ltWalletItemValidation,
			ltVehicleStatusTypes,
			ltLocationCategoryCodes,
			ltLanguageTypes,
			ltGuiFieldDataType,
			ltGuiFieldControlType,
			ltRuleValueTypes,
			ltSystemFields,
			ltLocationCategoryTypes,
			ltRentalSourceTypes,
			ltRentingEntityType,
			ltPackageTypes,
			ltEquipmentStatus,
			ltWalletItemAction,
			ltEventStatus,
			ltInvoiceTypes, 
			ltRuleTypes,
			ltTaxRate,
			ltWalletItemChargeRestriction,
			ltEventTypes, 
			ltCustomerClassType,
			ltCustomerClass,
			ltBookingRegion,
			ltReportLinks,
			ltCurrencies,
			ltAmountType,
			ltBlackoutType,
			ltBlackoutItemType,
			ltRequestStatus,
			ltBlackoutDateCheckType,
			ltPaymentProviders,
			ltRentingEntityStatus,
			ltNoteType,
			ltNoteLabels,
			ltRevenueSplitHeaderType,
			ltChargeTypeProcessingGroup,
			ltCountryCodes,
			ltAddressFields,
			ltAddressStructureDetails,
			ltRegions,
			ltIdentIssuers,
			ltVehicleTypes,
			ltChargeTypePreferences,
			ltCustomerClassHierarchy,
			ltWalletItemIssuer,
			ltCommissionPlan,
			ltRentingEntityCommissionType,
			ltAvailabilityLeadTime,
			/// <summary>
			/// From 78 the count runs to ltChargeRestrictionCapFor at 138. Inserting or removing a
			/// member inside an implicit run shifts every later value up to the next explicit
			/// initializer.
			/// </summary>
			ltPromotionCodes  =78,
			ltChargeTypes,
			ltEquipmentEventStatus,
			ltAllLocations,
			ltWalletItemType_Basic,
			ltOwningLocations,
			ltRentingEntityOptionType,
			ltRentingEntityUDFType,
			ltExchangeReason,
			ltWalletItemTypeBINRange,
			ltChargePerType,
			ltVehicleTypeClass,
			ltVehicleRefuelling,
			ltBillingScheduleType,
			ltSearchType,
			ltSearchParameterType,
			ltSearchParameterPattern,
			ltTurndownReasons,
			ltEventTypePeriods,
			ltAppConfigSettings,
			ltMiscOptionsBaseData,
			ltMiscOptionsLists,
			ltAuditContextType,
			ltAuditContextField,
			ltGenericValidations,
			ltVehicleModels,
			ltVehicleDerivatives,
			ltVehicleBodyStyle,
			ltVehicleGearBoxType,
			ltVehicleDriveTypeId,
			ltVehicleAcquisitionCode,
			ltVehicleDamageTemplate,
			ltVehicleFundingTypes,
			ltAuditLookUpProcedure,
			ltVehicleDeFleetTypes,
			ltVehicleBrands,
			ltPackageTypesAll,
			ltEventSegments,
			ltArrivalMethod,
			ltCommissionType,
			ltAuditWalletItemTypes,
			ltLocationSubType,
			ltVehicleDateType,
			ltMiscOptionsFields,
			ltRentalRoleTypes,
			ltAddressTypeAll,
			ltPaymentProcStatus,
			ltPaymentStatusAll,
			ltPaymentTransStatus,
			ltExchangeRateDescription,
			ltAuditContextFieldIgnore,
			ltInteractiveAvailibility,
			ltUserReportLocations,
			ltGuiDescriptions,
			ltCountryPhonePrefix,
			ltPhoneIddCodes,
			ltOutputItemTypes,
			ltOwningLocation,
			ltSmallListLibrary,
			ltChargeRestrictionCapType,
			ltChargeRestrictionCapFor,
			ltMobileAppDocumentTypes = 164,

			/* VARIOUS STATUES: 200-299 */
			ltInventoryCheckVehicleStatus = 200,
			ltInventoryCheckEquipmentStatus = 201

		}

		public enum enumListStatus {
			lstatUnknown = 1,
			lstatOffline = 2,
			lstatOnline = 3
		}

		#endregion

		// ==========================================================================================================================

		#region  Properties

		public enumListType ListTypeId {
			get { return _listTypeId; }
			set { SetProperty(ref _listTypeId, value); }
		}

		public enumListStatus Status {
			get { return _status; }
			set { SetProperty(ref _status, value); }
		}

		public DateTime? CreationDateTime {
			get { return _creationDateTime; }
			set {
				// DateTime.MinValue is stored as null. SpecifyKind only relabels the Kind as Local
				// and does not shift the clock time, so 10:00 marked Utc is kept as 10:00 Local.
				if (value == DateTime.MinValue) { value = null; }
				if (value.HasValue) {
					value = DateTime.SpecifyKind(value.Value, DateTimeKind.Local);
				}
				SetProperty(ref _creationDateTime, value);
			}
		}

		/// <summary>
		/// Serializers that honor IgnoreDataMember leave the call status out of their output.
		/// </summary>
		[IgnoreDataMember]
		public CallStatus CallStatus {
			get { return _callStatus; }
			set { SetProperty(ref _callStatus, value); }
		}

		public List<EraListItem> EraListItems {
			get { return _eraListItems; }
			set { SetProperty(ref _eraListItems, value); }
		}

		#endregion

		// ==========================================================================================================================

		#region  Constructors



		#endregion

		// ==========================================================================================================================

		#region  Methods

		public void RefreshDerivedProperties() {
			// The flag is recomputed from scratch and assigned whether true or false, so an
			// IsDirty set earlier is cleared when nothing qualifies. The list's own TranType is
			// checked first, and items are scanned only when it is null or empty.
			bool _isDirty = false;
			if (TranType != "" && TranType != null) {
				_isDirty = true;
			} else if (_eraListItems != null) {
				// One item with a non-empty TranType is enough: items with TranType null, "" and
				// "U" mark the list dirty, while an empty or null item list leaves it clean.
				if (_eraListItems.Where(arg => arg.TranType != "" && arg.TranType != null).ToList().Count > 0) {
					_isDirty = true;
				}
			}
			IsDirty = _isDirty;
		}

		/// <summary>
		/// Only ltDamageList, ltEquipmentStatus, ltAllLocations and ltMobileAppDocumentTypes give
		/// true. Every other value, including ltUnknown and numbers outside the enum, falls through
		/// the switch and gives false.
		/// </summary>
		public static bool IsCacheable(enumListType listTypeId) {
			bool _cacheable = false;
			switch (listTypeId) {
				case enumListType.ltDamageList:
				case enumListType.ltEquipmentStatus:
				case enumListType.ltAllLocations:
				case enumListType.ltMobileAppDocumentTypes:
					_cacheable = true;
					break;
			}
			return _cacheable;
		}

		#endregion

		// ==========================================================================================================================

	}
}
