/*
 * Models a generator-set sizing project: site conditions, electrical and exhaust settings, and a
 * list of load steps, with every property value held in the base class's GetValue/SetValue store.
 * Most persisted setters call MarkChanges. That sets HasChanges, which clears BestFitReports and
 * makes the next assessment restart at one genset. Derived figures such as PeakKW are computed
 * from Steps and CorollarySteps, and MapNotifications declares which changes refresh them.
 * RunGensetAssessments drives sizing: it builds CorollarySteps, asks a RequestGenApps subscriber
 * for candidates, checks them in parallel, and passes passing sets to ProcessGensetResults, which
 * fills BestFitGensets.
 */
using Encompass.INotify;
using FennoRen.Customers;
using FennoRen.Extensions;
using FennoRen.Sizing.Loads;
using MelvoNex;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using FennoRen.Delegates;
using System.Xml.Serialization;

namespace FennoRen.Sizing
{
    /// <summary>
    /// XmlElement Order attributes fix the element order in saved documents, and XmlIgnore marks
    /// runtime-only results and view state. IRestoreActions re-links the step list to its owner,
    /// and IExpandable lets views expand or collapse the project together with its steps.
    /// </summary>
    public class Project
        : PSSpecObject, IRestoreActions, IExpandable
    {
        #region events
        /// <summary>
        /// GetGenApps raises this to obtain candidate gensets. With no subscriber, GetGenApps
        /// returns an empty QuantityList, so no quantity can pass and BestFitGensets ends up empty.
        /// </summary>
        public event GenAppsRequestEventhandler RequestGenApps;

        /// <summary>
        /// IsProjectFrequencyInvalid raises this on every read. With no subscriber, the frequency
        /// counts as valid.
        /// </summary>
        public event IsValidFrequencyEventhandler RequestFreqValidity;
        #endregion
        #region properties

        #region pressure
        /// <summary>
        /// While this is false, the StaticPressure getter ignores the stored value and returns
        /// StaticPressureDefault. The stored value is kept and reappears once the flag is set
        /// again.
        /// </summary>
        [XmlElement(Order=25)]
        public bool OverrideDefaultStaticPressure 
        { 
            get 
            { 
                return this.GetValue(() => OverrideDefaultStaticPressure); 
            } 
            set 
            { 
                // Every persisted setter follows this pattern: SetValue's boolean result gates
                // MarkChanges. MarkChanges sets HasChanges, which empties BestFitReports and
                // forces RunGensetAssessments to start again from quantity 1.
                if (this.SetValue(value, () => OverrideDefaultStaticPressure))
                {
                    MarkChanges();
                }
            } 
        }
        #endregion
        #region GeneratorSetDetails
        /// <summary>
        /// Backing field for Quantities, created on first read and shared by all projects.
        /// </summary>
        private static IEnumerable<int> _Quantities;
        /// <summary>
        /// Choices 1 through MAX_QUANTITY_GENSETS. With the constant at 16, Enumerable.Range(1, 16)
        /// yields 1, 2, …, 16, the same upper bound the assessment loop stops at.
        /// </summary>
        public static IEnumerable<int> Quantities
        {
            get
            {
                if (_Quantities == null)
                {
                    _Quantities = Enumerable.Range(1, MAX_QUANTITY_GENSETS);
                }

                return _Quantities;
            }
        }
        #endregion

        #region DERIVED FROM PSSPECOBJECT
        /// <summary>
        /// MapNotifications unmaps this property from the base class's notification mapping, so its
        /// change tracking here relies only on this setter.
        /// </summary>
        [XmlElement(Order = 1)]
        public override string Name
        {
            get { return this.GetValue(() => Name); }
            set
            {
                if (this.SetValue(value, () => Name))
                {
                    this.MarkChanges();
                }
            }
        }

        #endregion

        /// <summary>
        /// Country.RegionCode is read, with no null check, when building both the genset request
        /// and the frequency-validity request.
        /// </summary>
        [XmlElement(Order=18)]
        public Country Country
        {
            get { return this.GetValue(() => Country); }
            set
            {
                if (this.SetValue(value, () => Country))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Runtime-only state that is not written to XML. Changing it does not mark the project as
        /// changed. The constructor supplies a fresh instance.
        /// </summary>
        [XmlIgnore]
        public Filter Filter
        {
            get { return this.GetValue(() => Filter); }
            set { this.SetValue(value, () => Filter); }
        }

        [XmlIgnore]
        public DiagnosticFilter DiagnosticFilter 
        {
            get { return this.GetValue(() => DiagnosticFilter); }
            set { this.SetValue(value, () => DiagnosticFilter); }
        }

        

        /// <summary>
        /// Backing field for the reader, built once on first access and shared by all projects.
        /// </summary>
        private static MelvoNex.XmlSchemaSetCollectionReader<Project> _XmlSchemaSetCollectionReader;
        /// <summary>
        /// Each set registered here pairs one Project schema resource with the same Guid schema
        /// resource. The sets are added in the order listed.
        /// </summary>
        public static MelvoNex.XmlSchemaSetCollectionReader<Project> XmlSchemaSetCollectionReader
        {
            get
            {
                if (_XmlSchemaSetCollectionReader == null)
                {
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<Project>();

                    // Each Add registers one list of embedded resource names as a single schema
                    // set.
                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
			            {
                            "FennoRen.Schemas.Sizing.Project.20230927.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
			            {
                            "FennoRen.Schemas.Sizing.Project.20230310.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
			            {
				            "FennoRen.Schemas.Sizing.Project.20200821.xsd",
				            "FennoRen.Schemas.Guid.20110603.xsd",
			            });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20191126.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        }); 

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20190308.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        }); 

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20170215.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
			            {
				            "FennoRen.Schemas.Sizing.Project.20150827.xsd",
				            "FennoRen.Schemas.Guid.20110603.xsd",
			            });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
			            {
					        "FennoRen.Schemas.Sizing.Project.20150402.xsd",
					        "FennoRen.Schemas.Guid.20110603.xsd",
			            });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
			            {
				            "FennoRen.Schemas.Sizing.Project.20150120.xsd",
				            "FennoRen.Schemas.Guid.20110603.xsd",
			            });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
			            {
				            "FennoRen.Schemas.Sizing.Project.20140918.xsd",
				            "FennoRen.Schemas.Guid.20110603.xsd",
			            });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
			            {
				            "FennoRen.Schemas.Sizing.Project.20131031.xsd",
				            "FennoRen.Schemas.Guid.20110603.xsd",
			            });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20130509.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20121210.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120713.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120629.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120611.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120521.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120510.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120508.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120423.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120420.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120402.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120328.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120314.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });

                    _XmlSchemaSetCollectionReader.Add(
                        new List<string>()
                        {
                            "FennoRen.Schemas.Sizing.Project.20120312.xsd",
                            "FennoRen.Schemas.Guid.20110603.xsd",
                        });
                }

                // Later reads return the same instance with its sets already registered.
                return _XmlSchemaSetCollectionReader;
            }
        }

        /// <summary>
        /// DEFAULT_ALTITUDE is its starting value. The unit is not stated in this class.
        /// </summary>
        [XmlElement(Order=11)]
        public double Altitude
        {
            get { return this.GetValue(() => Altitude); }
            set
            {
                if (this.SetValue(value, () => Altitude))
                {
                    this.MarkChanges();
                }
            }
        }

        [XmlElement(Order=12)]
        public double AmbientTemperature
        {
            get { return this.GetValue(() => AmbientTemperature); }
            set
            {
                if (this.SetValue(value, () => AmbientTemperature))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Replaced at the end of RunGensetAssessments. It holds every candidate read across all
        /// tried quantities when keepTested is true, and is empty otherwise.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<GenApp> AssessedGensets
        {
            get { return GetValue(() => AssessedGensets); }
            set { SetValue(value, () => AssessedGensets); }
        }

        /// <summary>
        /// Filled only through SetAvailableVoltages, which swaps in a new collection rather than
        /// editing this one.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<Voltage> AvailableVoltages
        {
            get { return GetValue(() => AvailableVoltages); }
            set { SetValue(value, () => AvailableVoltages); }
        }

        /// <summary>
        /// Written by ProcessGensetResults. RunGensetAssessments resets it to an empty collection
        /// when no quantity up to MAX_QUANTITY_GENSETS yields a passing, unfiltered result.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<GenApp> BestFitGensets
        {
            get { return GetValue(() => BestFitGensets); }
            set { SetValue(value, () => BestFitGensets); }
        }

        /// <summary>
        /// Assigned only for fuel code V: it holds both members of each matched pair that survive
        /// the results filter.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<GenApp> BestFitDualGensets
        {
            get { return GetValue(() => BestFitDualGensets); }
            set { SetValue(value, () => BestFitDualGensets); }
        }


        /// <summary>
        /// The HasChanges setter empties this whenever it is set to true, so reports never outlive
        /// an edit.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<ReportBook> BestFitReports
        {
            get { return GetValue(() => BestFitReports); }
            set { SetValue(value, () => BestFitReports); }
        }

        [XmlElement(Order = 10)]
        public Contact Contact
        {
            get { return this.GetValue(() => Contact); }
            set
            {
                if (this.SetValue(value, () => Contact))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Has no public setter. SetCorollaryStepsValues stores a converted copy of Steps here, or
        /// null when there are no intermittent loads to process. PeakKva and the related figures
        /// then fall back to Steps alone.
        /// </summary>
        [XmlIgnore]
        public StepList CorollarySteps
        {
            get { return GetValue(() => CorollarySteps); }
        }

        [XmlElement(Order = 9)]
        public Customer Customer
        {
            get { return this.GetValue(() => Customer); }
            set
            {
                if (this.SetValue(value, () => Customer))
                {
                    this.MarkChanges();
                }
            }
        }

        [XmlElement(Order = 21)]
        public bool ExcitationRequired
        {
            get { return this.GetValue(() => ExcitationRequired); }
            set
            {
                if (this.SetValue(value, () => ExcitationRequired))
                {
                    this.MarkChanges();
                }
            }
        }


        /// <summary>
        /// Permitted range is ExhaustPressureMin to ExhaustPressureMax, with ExhaustPressureDefault
        /// restored by SetPressureDefaults. The setter itself does not clamp.
        /// </summary>
        [XmlElement(Order = 15)]
        public int ExhaustPressure
        {
            get { return this.GetValue(() => ExhaustPressure); }
            set
            {
                if (this.SetValue(value, () => ExhaustPressure))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Each step is exposed as an IExpandable. MapNotifications ties this property to Steps, so
        /// replacing the list refreshes bindings.
        /// </summary>
        public IEnumerable<IExpandable> ExpandableChildren
        {
            get { return this.GetValue(() => ExpandableChildren, () => Steps.ConvertAll<IExpandable>(step => step)); }
        }

        /// <summary>
        /// Not written to XML. After loading, it is filled by the Voltage setter, which copies
        /// Voltage.Frequency while this is still 0.
        /// </summary>
        [XmlIgnore]
        public int Frequency
        {
            get { return this.GetValue(() => Frequency); }
            set
            {
                if (this.SetValue(value, () => Frequency))
                {
                    this.MarkChanges();
                }
            }
        }
        /// <summary>
        /// RunGensetAssessments does nothing without a fuel type. Code V switches
        /// ProcessGensetResults to the dual-genset pairing.
        /// </summary>
        [XmlElement(Order=2)]
        public FuelType FuelType
        {
            get { return this.GetValue(() => FuelType); }
            set
            {
                if (this.SetValue(value, () => FuelType))
                {
                    this.MarkChanges();
                }
            }
        }

        [XmlElement(Order=24)]
        public EngineExhaustCertificationGroup ExhaustCertificationGroup
        {
            get { return GetValue(() => ExhaustCertificationGroup); }
            set
            {
                if (SetValue(value, () => ExhaustCertificationGroup))
                {
                    MarkChanges();
                }
            }
        }

        /// <summary>
        /// skipChanges keeps the search loop's updates from marking the project changed and
        /// clearing reports. The constructor starts it at 1. After an assessment, it holds the
        /// quantity the search stopped at.
        /// </summary>
        [XmlIgnore]
        public int GensetQuantity
        {
            get { return this.GetValue(() => GensetQuantity); }
            set { this.SetValue(value, () => GensetQuantity, skipChanges : true); }
        }

        [XmlElement(Order=5)]
        public GensetRoleType GensetRoleType
        {
            get { return this.GetValue(() => GensetRoleType); }
            set
            {
                if (this.SetValue(value, () => GensetRoleType))
                {
                    this.MarkChanges();
                }
            }
        }

        [XmlElement(Order=22)]
        public GensetType GensetType
        {
            get { return this.GetValue(() => GensetType); }
            set
            {
                if (this.SetValue(value, () => GensetType))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Setting true also clears BestFitReports. Setting false, as RunGensetAssessments does at
        /// its end, leaves reports alone.
        /// </summary>
        [XmlIgnore]
        public bool HasChanges 
        {
            get { return this.GetValue(() => HasChanges); }
            set 
            {
                // Clearing happens before the flag is stored, so observers of HasChanges never see
                // stale reports. The Count check skips needless collection-changed events.
                if (value && this.BestFitReports.Count > 0)
                {
                    this.BestFitReports.Clear();
                }

                this.SetValue(value, () => HasChanges);
            }
        }

        /// <summary>
        /// False when Steps is null. MapNotifications refreshes it both when Steps is replaced and
        /// when the list's own HasLoads changes.
        /// </summary>
        public bool HasLoads
        {
            get { return this.GetValue(() => HasLoads, () => this.Steps?.HasLoads ?? false); }
        }

        /// <summary>
        /// IsProjectVoltageInvalid reads this; a single-phase voltage with any three-phase load
        /// makes the project invalid.
        /// </summary>
        public bool HasThreePhaseLoads
        {
            get { return this.GetValue(() => HasThreePhaseLoads, () => this.Steps?.HasThreePhaseLoads ?? false); }
        }

        /// <summary>
        /// True only for a non-null list with at least one step.
        /// </summary>
        public bool HasSteps
        {
            get { return this.GetValue(() => HasSteps, () => this.Steps != null && this.Steps.Count > 0); }
        }


        /// <summary>
        /// Stored and saved like the other site options. This class reads it nowhere else.
        /// </summary>
        [XmlElement(Order=23)]
        public bool IntakeFilterRequired
        {
            get { return this.GetValue(() => IntakeFilterRequired); }
            set
            {
                if (this.SetValue(value, () => IntakeFilterRequired))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Permitted range is IntakePressureMin to IntakePressureMax, with IntakePressureDefault
        /// restored by SetPressureDefaults. The setter does not clamp.
        /// </summary>
        [XmlElement(Order=14)]
        public int IntakePressure
        {
            get { return this.GetValue(() => IntakePressure); }
            set
            {
                if (this.SetValue(value, () => IntakePressure))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Permitted range is LoadFactorMin to LoadFactorMax, and the constructor starts it at
        /// LoadFactorDefault. The setter does not clamp.
        /// </summary>
        [XmlElement(Order=28)]
        public int LoadFactor
        {
            get { return this.GetValue(() => LoadFactor); }
            set
            {
                if (this.SetValue(value, () => LoadFactor))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Selects how MarkIntermittentLoadsForProcessing picks loads. Custom leaves the existing
        /// per-load selections untouched.
        /// </summary>
        [XmlElement(Order = 16)]
        public IntermittentLoadProcessingMethod IntermittentLoadProcessingMethod
        { 
            get { return this.GetValue(() => IntermittentLoadProcessingMethod); }
            set
            {
                if (this.SetValue(value, () => IntermittentLoadProcessingMethod))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Used by both percentage methods: as a share of total intermittent starting kVA, or as a
        /// share of the intermittent load count.
        /// </summary>
        [XmlElement(Order = 17)]
        public int IntermittentLoadProcessingPercentage
        {
            get { return this.GetValue(() => IntermittentLoadProcessingPercentage); }
            set
            {
                if (this.SetValue(value, () => IntermittentLoadProcessingPercentage))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// True for every method except Custom.
        /// </summary>
        public bool IntermittentLoadProcessingPercentageRequired
        {
            get { return this.GetValue(() => IntermittentLoadProcessingPercentageRequired, () => this.IntermittentLoadProcessingMethod != IntermittentLoadProcessingMethod.Custom); }
        }

        /// <summary>
        /// The last step of CorollarySteps, which SetCorollaryStepsValues fills by calling
        /// CreateIntermittentStep. Null whenever CorollarySteps is null.
        /// </summary>
        public Step IntermittentStep
        {
            get { return this.GetValue(() => IntermittentStep, () => this.CorollarySteps == null ? null : CorollarySteps.Last()); }
        }

        [XmlIgnore]
        public bool IsExpanded 
        {
            get { return this.GetValue(() => IsExpanded); }
            set { this.SetValue(value, () => IsExpanded); }
        }

        /// <summary>
        /// True once any genset is selected or any best-fit report exists. MapNotifications
        /// refreshes it on replacement or count change of either collection.
        /// </summary>
        public bool IsProjectBestFitReportReady
        {
            get { return this.GetValue(() => IsProjectBestFitReportReady, () => this.SelectedGensets.Count > 0 || this.BestFitReports.Count > 0); }
        }

        /// <summary>
        /// Compares PeakKW exactly with zero, so any nonzero peak, including a negative one, counts
        /// as sizeable.
        /// </summary>
        public bool IsSizeable
        {
            get { return this.GetValue(() => IsSizeable, () => PeakKW != 0); }
        }

        /// <summary>
        /// Runtime-only flag, initialized to true. skipChanges means toggling it does not clear
        /// reports.
        /// </summary>
        [XmlIgnore]
        public bool IsBestFitWithGermanMfg
        {
            get { return this.GetValue(() => IsBestFitWithGermanMfg); }
            set { this.SetValue(value, () => IsBestFitWithGermanMfg, skipChanges: true); }
        }

        /// <summary>
        /// Unlike most persisted properties, replacing the notes does not mark the project changed.
        /// </summary>
        [XmlElement(Order = 20)]
        public ObservableCollection<ProjectNote> Notes
        {
            get { return this.GetValue(() => Notes); }
            set { this.SetValue(value, () => Notes); }
        }

        [XmlElement(Order=13)]
        public bool OverrideDefaultIntakeExhaustPressure
        {
            get { return this.GetValue(() => OverrideDefaultIntakeExhaustPressure); }
            set
            {
                if (this.SetValue(value, () => OverrideDefaultIntakeExhaustPressure))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Unchecking restores both intake and exhaust pressures to their defaults before the flag
        /// is stored. For example, ExhaustPressure 80 and IntakePressure 40 become 50 and 25.
        /// Checking keeps the current values.
        /// </summary>
        [XmlIgnore]
        public bool OverrideDefaultIntakeExhaustPressureBindable 
        {
            get { return this.GetValue(() => OverrideDefaultIntakeExhaustPressureBindable, () => OverrideDefaultIntakeExhaustPressure); }
            set
            {
                if (!value)
                {
                    this.SetPressureDefaults();
                }

                OverrideDefaultIntakeExhaustPressure = value;
            }
        }

        /// <summary>
        /// Unlike the intake/exhaust wrapper, turning this off does not reset StaticPressure. The
        /// getter simply reports the default while the override is off.
        /// </summary>
        [XmlIgnore]
        public bool OverrideDefaultStaticPressureBindable
        {
            get { return this.GetValue(() => OverrideDefaultStaticPressureBindable, () => OverrideDefaultStaticPressure); }
            set
            {
                OverrideDefaultStaticPressure = value;
            }
        }

        /// <summary>
        /// The larger of the original and corollary peaks. For example, Steps 120 and
        /// CorollarySteps 150 give 150. Without corollary steps it is Steps.PeakKva, and a null
        /// Steps gives 0 even if corollary steps exist.
        /// </summary>
        public double PeakKva
        {
            get { return this.GetValue(() => PeakKva, () => (Steps == null ? 0 : (CorollarySteps == null ? Steps.PeakKva : Math.Max(Steps.PeakKva, CorollarySteps.PeakKva)))); }
        }

        /// <summary>
        /// Same rule as PeakKva. IsSizeable depends on this value.
        /// </summary>
        public double PeakKW
        {
            get { return this.GetValue(() => PeakKW, () => (Steps == null ? 0 : (CorollarySteps == null ? Steps.PeakKW : Math.Max(Steps.PeakKW, CorollarySteps.PeakKW)))); }
        }

        /// <summary>
        /// Same max-of-both rule as PeakKva, applied to regenerative kW.
        /// </summary>
        [XmlIgnore]
        public double RegenerativeKW
        {
            get { return this.GetValue(() => RegenerativeKW, () => (Steps == null ? 0 : (CorollarySteps == null ? Steps.RegenerativeKW : Math.Max(Steps.RegenerativeKW, CorollarySteps.RegenerativeKW)))); }
        }

        /// <summary>
        /// Persisted and change-marking like the other sizing inputs. This class does not read it
        /// elsewhere.
        /// </summary>
        [XmlElement(Order=6)]
        public int SafetyMargin
        {
            get { return this.GetValue(() => SafetyMargin); }
            set
            {
                if (this.SetValue(value, () => SafetyMargin))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Replaced through SetSelectedGensets. IsProjectBestFitReportReady watches both the
        /// reference and its Count.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<GenApp> SelectedGensets
        {
            get { return GetValue(() => SelectedGensets); }
            set { SetValue(value, () => SelectedGensets); }
        }

        /// <summary>
        /// Same max-of-both rule as PeakKva. StartingKWExceedsStep compares against this result to
        /// find which list supplied it.
        /// </summary>
        public double StartingKW
        {
            get { return this.GetValue(() => StartingKW, () => (Steps == null ? 0 : (CorollarySteps == null ? Steps.StartingKW : Math.Max(Steps.StartingKW, CorollarySteps.StartingKW)))); }
        }

        /// <summary>
        /// The back-reference is assigned before SetValue, so it runs even when SetValue reports no
        /// change. A real change also expands the project and marks it changed.
        /// </summary>
        [XmlElement(Order=8)]
        public StepList Steps
        {
            get { return this.GetValue(() => Steps); }
            set 
            {
                if (value != null)
                {
                    value.Project = this;
                }

                if (this.SetValue(value, () => Steps))
                {
                    this.ExpandAndMarkChanges();
                }
            }
        }

        /// <summary>
        /// Names the step that produced StartingKW, or returns an empty string. If Steps supplied
        /// the value, it returns the first step whose TotalStartingKW equals it exactly. If
        /// CorollarySteps supplied it, it returns that list's last item. For example, Steps 200 and
        /// corollary 250 give StartingKW 250, so the corollary branch is taken. When both are
        /// equal, the Steps branch wins.
        /// </summary>
        public string StartingKWExceedsStep
        {
            get
            {
                string stepName = this.GetValue(() => StartingKWExceedsStep, () => 
                    {
                        Step breakingStep = null;

                        if (Steps != null && StartingKW == Steps.StartingKW)
                        {
                            foreach (Step step in Steps)
                            {
                                if (step.TotalStartingKW == this.StartingKW)
                                {
                                    breakingStep = step;
                                    break;
                                }
                            }
                        }
                        else if(CorollarySteps != null && StartingKW == CorollarySteps.StartingKW)
                        {
                            breakingStep = CorollarySteps.LastItem;
                        }

                        return breakingStep == null ? string.Empty : breakingStep.IndexedName;
                    });

                return stepName;
            }
        }

        /// <summary>
        /// A null TempRise or code X tells ProcessGensetResults to collapse candidates to their
        /// lowest temperature rise. A TempRise with no code makes IsProjectTempRiseInvalid true.
        /// </summary>
        [XmlElement(Order=3)]
        public TempRise TempRise
        {
            get { return this.GetValue(() => TempRise); }
            set
            {
                if (this.SetValue(value, () => TempRise))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Permitted range is ThvdMin to ThvdMax, and the constructor starts it at ThvdDefault. The
        /// setter does not clamp.
        /// </summary>
        [XmlElement(Order = 27)]
        public int Thvd
        {
            get { return this.GetValue(() => Thvd); }
            set
            {
                if (this.SetValue(value, () => Thvd))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// While the override is off, the getter returns StaticPressureDefault whatever was stored.
        /// The setter still stores and marks changes, which is how the constructor records the
        /// default.
        /// </summary>
        [XmlElement(Order = 26)]
        public double StaticPressure
        {
            get
            {
                return OverrideDefaultStaticPressure ? this.GetValue(() => StaticPressure) : StaticPressureDefault;
            }
            set
            {
                if (this.SetValue(value, () => StaticPressure))
                {
                    MarkChanges();
                }
            }
        }

        /// <summary>
        /// These static properties expose the private range and default constants below. No setter
        /// in this class clamps its value to them.
        /// </summary>
        public static double StaticPressureDefault
        {
            get { return STATIC_PRESSURE_DEFAULT; }
        }

        public static double StaticPressureMax
        {
            get { return STATIC_PRESSURE_MAX; }
        }

        public static double StaticPressureMin
        {
            get { return STATIC_PRESSURE_MIN; }
        }

        public static int ExhaustPressureDefault
        {
            get { return EXHAUST_PRESSURE_DEFAULT; }
        }

        public static int ExhaustPressureMax
        {
            get { return EXHAUST_PRESSURE_MAX; }
        }

        public static int ExhaustPressureMin
        {
            get { return EXHAUST_PRESSURE_MIN; }
        }

        public static int ThvdDefault
        {
            get { return THVD_DEFAULT; }
        }

        public static int ThvdMax
        {
            get { return THVD_MAX; }
        }

        public static int ThvdMin
        {
            get { return THVD_MIN; }
        }

        public static int IntakePressureDefault
        {
            get { return INTAKE_PRESSURE_DEFAULT; }
        }

        public static int IntakePressureMax
        {
            get { return INTAKE_PRESSURE_MAX; }
        }

        public static int IntakePressureMin
        {
            get { return INTAKE_PRESSURE_MIN; }
        }

        public static int LoadFactorMax
        {
            get { return LOAD_FACTOR_MAX; }
        }

        public static int LoadFactorMin
        {
            get { return LOAD_FACTOR_MIN; }
        }

        public static int LoadFactorDefault
        {
            get { return LOAD_FACTOR_DEFAULT; }
        }

        /// <summary>
        /// Passed into both the genset request and the frequency-validity request, so it affects
        /// both which candidates arrive and whether the frequency is accepted.
        /// </summary>
        [XmlElement(Order=7)]
        public bool UL2200
        {
            get { return this.GetValue(() => UL2200); }
            set
            {
                if (this.SetValue(value, () => UL2200))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// Persisted and change-marking. This class does not read it elsewhere.
        /// </summary>
        [XmlElement(Order=19)]
        public bool UseVirtualCooling
        {
            get { return this.GetValue(() => UseVirtualCooling); }
            set
            {
                if (this.SetValue(value, () => UseVirtualCooling))
                {
                    this.MarkChanges();
                }
            }
        }

        /// <summary>
        /// On a real change, the frequency is taken from the new voltage only while Frequency is
        /// still 0. For example, setting a 60 Hz voltage first gives Frequency 60; a later 50 Hz
        /// voltage leaves it at 60.
        /// </summary>
        [XmlElement(Order=4)]
        public Voltage Voltage
        {
            get { return this.GetValue(() => Voltage); }
            set
            {
                if (this.SetValue(value, () => Voltage))
                {
                    if (this.Frequency == 0)
                    {
                        // The Frequency setter marks changes itself, and the call below marks them
                        // again; HasChanges ends true either way.
                        this.Frequency = (this.Voltage != null ? this.Voltage.Frequency : 0);
                    }

                    this.MarkChanges();
                }
            }
        }

        #endregion

        #region fields 
        /// <summary>
        /// Starting values and limits behind the static properties and the constructor. No units
        /// are stated in this class.
        /// </summary>
        private const int DEFAULT_ALTITUDE = 328;
        private const int DEFAULT_INT_LOAD_PERC = 25;
        private const int DEFAULT_TEMPERATURE = 77;
        private const int EXHAUST_PRESSURE_DEFAULT = 50;        
        private const int EXHAUST_PRESSURE_MAX = 100;
        private const int EXHAUST_PRESSURE_MIN = 10;
        private const int INTAKE_PRESSURE_DEFAULT = 25;        
        private const int INTAKE_PRESSURE_MAX = 50;        
        private const int INTAKE_PRESSURE_MIN = 10;
        private const int LOAD_FACTOR_MAX = 100;        
        private const int LOAD_FACTOR_MIN = 30;        
        private const double STATIC_PRESSURE_DEFAULT = 0;        
        private const double STATIC_PRESSURE_MAX = 1.205;        
        private const double STATIC_PRESSURE_MIN = 0;        
        /// <summary>
        /// Upper bound for both Quantities and the do/while search in RunGensetAssessments.
        /// </summary>
        private const int MAX_QUANTITY_GENSETS = 16;        
        /// <summary>
        /// Floor on how many loads PercentageByNumberOfIntermittent selects.
        /// </summary>
        private const int MIN_INTERMITTENT_LOADS = 2;        
        private const int LOAD_FACTOR_DEFAULT = 100;         
        private const int THVD_DEFAULT = 15;        
        private const int THVD_MAX = 15;        
        private const int THVD_MIN = 5;
        #endregion

        #region constructors
        /// <summary>
        /// Order matters here. BestFitReports must exist before MarkChanges runs, because the
        /// HasChanges setter reads its Count. A new project therefore starts with HasChanges true,
        /// so its first assessment always runs.
        /// </summary>
        public Project()
            : base()
        {
            this.InitializeValue<bool>(true, () => IsExpanded);
            // The new list is given this project as its owner at construction, so it does not
            // depend on the Steps setter.
            this.InitializeValue<StepList>(new StepList(this), () => Steps);
            this.InitializeValue<ObservableCollection<GenApp>>(new ObservableCollection<GenApp>(), () => AssessedGensets);
            this.InitializeValue<ObservableCollection<GenApp>>(new ObservableCollection<GenApp>(), () => BestFitGensets);
            this.InitializeValue<ObservableCollection<GenApp>>(new ObservableCollection<GenApp>(), () => SelectedGensets);
            this.InitializeValue<ObservableCollection<Voltage>>(new ObservableCollection<Voltage>(), () => AvailableVoltages);
            this.InitializeValue<ObservableCollection<ReportBook>>(new ObservableCollection<ReportBook>(), () => BestFitReports);
            this.InitializeValue<ObservableCollection<ProjectNote>>(new ObservableCollection<ProjectNote>(), () => Notes);
            this.InitializeValue<Filter>(new Filter(), () => Filter);
            this.InitializeValue<DiagnosticFilter>(new DiagnosticFilter(), () => DiagnosticFilter);
            this.InitializeValue<int>(1, () => GensetQuantity);
            this.InitializeValue<bool>(true, () => IsBestFitWithGermanMfg);

            this.MarkChanges();

            this.InitializeValue<IntermittentLoadProcessingMethod>(IntermittentLoadProcessingMethod.PercentageByTotalsOfIntermittent, () => IntermittentLoadProcessingMethod);
            this.InitializeValue<int>(DEFAULT_INT_LOAD_PERC, () => IntermittentLoadProcessingPercentage);

            // Goes through the pressure setters, which mark changes again; this is harmless
            // because HasChanges is already true.
            this.SetPressureDefaults();
            this.InitializeValue<bool>(false, () => OverrideDefaultIntakeExhaustPressure);
            this.InitializeValue<double>(DEFAULT_ALTITUDE, () => Altitude);
            this.InitializeValue<double>(DEFAULT_TEMPERATURE, () => AmbientTemperature);
            this.InitializeValue<bool>(false, () => IntakeFilterRequired);
            this.InitializeValue<int>(LOAD_FACTOR_DEFAULT, () => LoadFactor);
            this.InitializeValue<int>(THVD_DEFAULT, () => Thvd);
            this.InitializeValue<bool>(false, () => OverrideDefaultStaticPressure);

            // Stored through the setter so the value is recorded even though the getter returns
            // the default while the override is off.
            this.StaticPressure = Project.StaticPressureDefault;
        }
        #endregion

        #region methods
        /// <summary>
        /// Assessment is needed when edits are pending, no best fit exists yet, or a different
        /// quantity is requested. For example, with HasChanges false, three best fits and
        /// GensetQuantity 2, asking for 2 returns false.
        /// </summary>
        public bool CanAssessGensets(int quantity)
        {
            return this.HasChanges || this.BestFitGensets.Count == 0 || this.GensetQuantity != quantity;
        }

        /// <summary>
        /// Children are collapsed before the project itself; ExpandAll uses the reverse order.
        /// </summary>
        public void CollapseAll()
        {
            if (this.ExpandableChildren != null)
            {
                foreach (IExpandable expandable in this.ExpandableChildren)
                {
                    expandable.IsExpanded = false;
                }
            }

            this.IsExpanded = false;
        }

        /// <summary>
        /// A Step is looked up directly in Steps. A Load is searched step by step. Any other type,
        /// or null, returns false.
        /// </summary>
        public bool Contains(PSSpecObject obj)
        {
            if (obj != null)
            {
                if (obj is Step)
                {
                    if (this.Steps != null)
                    {
                        return this.Steps.Contains((Step)obj);
                    }
                }
                else if (obj is Load)
                {
                    foreach (Step step in this.Steps)
                    {
                        if (step.Contains(obj))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// MapNotifications ties voltage, temperature-rise and static-pressure validity to this
        /// property.
        /// </summary>
        public bool IsProjectInvalid
        {
            get { return this.IsProjectVoltageInvalid || this.IsProjectTempRiseInvalid || this.IsProjectFrequencyInvalid || this.IsStaticPressureInvalid; }
        }

        /// <summary>
        /// Each read raises RequestFreqValidity with the region, frequency and UL2200 flag, then
        /// inverts the subscriber's verdict.
        /// </summary>
        public bool IsProjectFrequencyInvalid
        {
            get
            {
                if (RequestFreqValidity != null)
                {
                    FreqValidRequestEventArgs fv = new FreqValidRequestEventArgs(this.Country.RegionCode, this.Frequency, this.UL2200);
                    RequestFreqValidity(this, fv);
                    return !fv.IsFreqValid;
                }
                return false;
            }
        }

        /// <summary>
        /// The threshold of 0.9 is lower than StaticPressureMax. For example, 1.0 with the override
        /// on is invalid. With the override off, the getter returns the default 0, so it is never
        /// invalid.
        /// </summary>
        public bool IsStaticPressureInvalid
        {
            get { return this.StaticPressure > 0.9 && OverrideDefaultStaticPressure;}
        }

        /// <summary>
        /// Invalid only when the voltage is single-phase and at least one load is three-phase.
        /// </summary>
        public bool IsProjectVoltageInvalid
        {
            get { return this.Voltage.Phase == 1 && this.HasThreePhaseLoads; }
        }

        /// <summary>
        /// A null TempRise counts as valid. A TempRise without a code does not.
        /// </summary>
        public bool IsProjectTempRiseInvalid
        {
            get { return this.TempRise == null ? false : !this.TempRise.TempRiseCode.HasValue; }
        }

        /// <summary>
        /// Sets the project first, then every child.
        /// </summary>
        public void ExpandAll()
        {
            this.IsExpanded = true;

            if (this.ExpandableChildren != null)
            {
                foreach (IExpandable expandable in this.ExpandableChildren)
                {
                    expandable.IsExpanded = true;
                }
            }
        }

        /// <summary>
        /// Outside Custom mode, every selection is first reset: only the selectable fire-pump and
        /// elevator load types stay selected. The chosen method then selects more loads in list
        /// order. Loads it does not reach keep the reset value.
        /// </summary>
        public void MarkIntermittentLoadsForProcessing()
        {
            if (this.IntermittentLoadProcessingMethod != IntermittentLoadProcessingMethod.Custom)
            {
                this.Steps.IntermittentLoads.ForEach(load => load.IsIntermittentSelected = load is IntermittentSelectableThreePhaseFirePumpLoad || load is IntermittentSelectableSinglePhaseFirePumpLoad || load is IntermittentSelectableElevatorLoad);

                switch (this.IntermittentLoadProcessingMethod)
                {
                    case IntermittentLoadProcessingMethod.PercentageByTotalsOfIntermittent:
                        {
                            // The threshold is the share of the list's total starting kVA given by
                            // IntermittentLoadProcessingPercentage.
                            double sum = this.Steps.IntermittentLoads.StartingKva.AtPercentage(this.IntermittentLoadProcessingPercentage);
                            IntermittentLoadList intLoads = new IntermittentLoadList();
                            foreach (IIntermittentSelectable load in this.Steps.IntermittentLoads)
                            {
                                // The check runs before each add, so at least two loads are taken
                                // and the last one may overshoot. For example, with kVA 60, 50 and
                                // 40 and a threshold of 90, 60 and 50 are chosen. The count of 2
                                // is written here as a literal, while the number-based method uses
                                // MIN_INTERMITTENT_LOADS.
                                if ((intLoads.StartingKva >= sum) && (intLoads.Count >= 2))
                                {
                                    break;
                                }
                                else
                                {
                                    intLoads.Add(load);
                                }
                            }

                            // Only the loads gathered are marked; later loads keep the value from
                            // the reset above.
                            intLoads.ForEach(load => load.IsIntermittentSelected = true);
                            break;
                        }
                    case IntermittentLoadProcessingMethod.PercentageByNumberOfIntermittent:
                        {
                            int intCount = this.Steps.IntermittentLoads.Count;
                            if (intCount > 0)
                            {
                                // Rounded up, then raised to MIN_INTERMITTENT_LOADS. If
                                // AtPercentage returns that share, 5 loads at 25 give ceil(1.25) =
                                // 2, and 10 loads give ceil(2.5) = 3.
                                int intSetting = (int)Math.Ceiling(intCount.AtPercentage(this.IntermittentLoadProcessingPercentage));

                                if (intSetting < MIN_INTERMITTENT_LOADS)
                                {
                                    intSetting = MIN_INTERMITTENT_LOADS;
                                }

                                foreach (IIntermittentSelectable load in this.Steps.IntermittentLoads)
                                {
                                    // The first intSetting loads are marked in list order. With
                                    // one load and a setting of 2, the loop simply ends after that
                                    // load.
                                    load.IsIntermittentSelected = intSetting > 0;
                                    intSetting--;

                                    if (intSetting <= 0)
                                    {
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                    default:
                        { break; }
                }
            }
        }

        /// <summary>
        /// Searches upward from a starting quantity for the smallest genset count where a candidate
        /// passes and survives resultsFilter, stopping after MAX_QUANTITY_GENSETS. Null filters
        /// accept everything. keepTested decides whether every candidate read is kept in
        /// AssessedGensets.
        /// </summary>
        public void RunGensetAssessments(
            int quantity, 
            Predicate<GenApp> readFilter,
            Predicate<GenApp> resultsFilter,
            Comparison<GenApp> resultsSort, bool keepTested)
        {
            // Quantities below 1 are rejected before any state changes.
            if (quantity < 1)
            {
                throw new ArgumentOutOfRangeException("quantity");
            }

            if (readFilter == null)
            {
                readFilter = new Predicate<GenApp>(g => true);
            }

            if (resultsFilter == null)
            {
                resultsFilter = new Predicate<GenApp>(g => true);
            }


            // Pending edits invalidate earlier results, so the search restarts from one genset
            // whatever was requested.
            if (this.HasChanges)
            {
                quantity = 1;
            }

            if (this.CanAssessGensets(quantity))
            {
                // Recorded even when the required inputs below are missing, in which case
                // HasChanges stays true.
                this.GensetQuantity = quantity;

                // Without fuel type, role and voltage, nothing is assessed and existing results
                // are left as they are.
                if (this.FuelType != null && this.GensetRoleType != null && this.Voltage != null)
                {
                    bool quantitySetPass = false;
                    List<GenApp> genAppsTested = new List<GenApp>();

                    // Built once before the loop, so every quantity is assessed against the same
                    // corollary steps.
                    this.SetCorollaryStepsValues();

                    // The do/while always runs once, even when the starting quantity exceeds
                    // MAX_QUANTITY_GENSETS.
                    do
                    {
                        quantitySetPass = false;
                        // Candidates are requested again for each quantity, and each gets a fresh
                        // assessment object; readFilter then narrows them.
                        QuantityList genApps = this.GetGenApps(quantity);
                        QuantityList genAppsRead = new QuantityList(quantity, genApps.FindAll(g => readFilter(((GenApp)g))));

                        if (keepTested)
                        {
                            genAppsTested.AddRange(genAppsRead.ConvertAll<GenApp>(item => ((GenApp)item)));
                        }

                        // Candidates are checked concurrently. The shared flag is only ever set to
                        // true here, so any single passing candidate makes the quantity pass.
                        Parallel.ForEach(genAppsRead, genApp =>
                        {
                            ((GenApp)genApp).ProjectGensetAssessment.CheckGenset();
                            if (((GenApp)genApp).ProjectGensetAssessment.AssessmentPass)
                            {
                                quantitySetPass = true;
                            }
                        });

                        if (quantitySetPass)
                        {
                            this.ProcessGensetResults(genAppsRead, resultsFilter, resultsSort);

                            // A pass that resultsFilter removes entirely does not count, so the
                            // search moves on to the next quantity.
                            if (this.BestFitGensets == null || this.BestFitGensets.Count == 0)
                            {
                                quantitySetPass = false;
                            }
                        }

                        // Incremented even after a pass, which the decrement after the loop
                        // undoes. For example, failing at 1 and 2 but passing at 3 leaves quantity
                        // 4 at exit and 3 afterwards.
                        quantity++;
                        this.GensetQuantity = quantity;
                    }
                    while (!quantitySetPass && quantity <= MAX_QUANTITY_GENSETS);

                    // When no quantity passes, the loop exits at MAX_QUANTITY_GENSETS + 1, so this
                    // leaves the maximum, 16.
                    quantity--;
                    this.GensetQuantity = quantity;

                    // Clears results left over from the last quantity tried, which may have passed
                    // assessment but then been filtered out.
                    if (!quantitySetPass)
                    {
                        this.BestFitGensets = new ObservableCollection<GenApp>();
                    }

                    this.AssessedGensets = new ObservableCollection<GenApp>(genAppsTested);

                    // Stored false, so BestFitReports is not cleared, and CanAssessGensets then
                    // skips a repeat run for the same quantity.
                    this.HasChanges = false;
                }
            }
        }

        /// <summary>
        /// Turns the candidates of a passing quantity into BestFitGensets. It collapses duplicates,
        /// optionally sorts, then applies resultsFilter. For fuel code V, it first pairs candidates
        /// and keeps only matched pairs.
        /// </summary>
        private void ProcessGensetResults(QuantityList genApps, Predicate<GenApp> resultsFilter, Comparison<GenApp> resultsSort)
        {
            NotifyingList<GenApp> tempGenApps = genApps.ConvertAll<GenApp>(item => ((GenApp)item));

            // For fuel code V, candidates are grouped on an identity key that includes TempRise.
            // Only groups of exactly two survive as dual gensets.
            if (this.FuelType.FuelTypeCode == FuelTypeCode.V)
            {
                NotifyingList<GenApp> dualGensets = new NotifyingList<GenApp>(tempGenApps.GroupBy(ga => new { ga.GenAppName, ga.Generator.GeneratorNumber, ga.CoolingPackage.Description, ga.CoolingPackage.FanPower, ga.EntityStatus, ga.Engine.ExhaustCertification, ga.TempRise })
                    .Where(group => group.Count() == 2).SelectMany(group => group));

                // Both members of each surviving pair are kept here before the pair is reduced to
                // one entry.
                this.BestFitDualGensets = new ObservableCollection<GenApp>(dualGensets.FindAll(g => resultsFilter(g)));

                // Each pair is reduced to one entry: the failing member when pass results differ,
                // otherwise the one with lower GensetKW. For example, pass at 300 and fail at 350
                // keeps the failing one; passes at 300 and 280 keep 280.
                tempGenApps = new NotifyingList<GenApp>(dualGensets.GroupBy(ga => new { ga.GenAppName, ga.Generator.GeneratorNumber, ga.CoolingPackage.Description, ga.CoolingPackage.FanPower, ga.EntityStatus, ga.Engine.ExhaustCertification, ga.TempRise },
                    (key, grp) => grp.Aggregate((agg, ga) => 
                        ga.ProjectGensetAssessment.AssessmentPass != agg.ProjectGensetAssessment.AssessmentPass && !ga.ProjectGensetAssessment.AssessmentPass ? 
                            ga : 
                            (ga.ProjectGensetAssessment.AssessmentPass == agg.ProjectGensetAssessment.AssessmentPass && ga.ProjectGensetAssessment.GensetKW < agg.ProjectGensetAssessment.GensetKW ? 
                                ga : 
                                agg))));

                // With no specific temperature rise requested, entries identical in every keyed
                // field except TempRise are collapsed to the one with the lowest TempRise.Value.
                if (this.TempRise == null || this.TempRise.TempRiseCode == TempRiseCode.X)
                {
                    tempGenApps = new NotifyingList<GenApp>(tempGenApps.GroupBy(
                        ga => new { ga.GenAppName, ga.Generator.GeneratorNumber, ga.CoolingPackage.Description, ga.CoolingPackage.FanPower, ga.EntityStatus, ga.Engine.ExhaustCertification, ga.ProjectGensetAssessment.GensetKW, ga.Engine.Name, ga.ProjectGensetAssessment.AssessmentPass },
                            (key, grp) => grp.Aggregate((agg, ga) => (ga.TempRise.Value < agg.TempRise.Value ? ga : agg))));
                }
            }
            else if (this.TempRise == null || this.TempRise.TempRiseCode == TempRiseCode.X)
            {
                // The same lowest-temperature-rise collapse for other fuels, applied directly to
                // all candidates. The key includes GensetKW, engine name and pass result, so only
                // entries matching on all of these merge.
                tempGenApps = new NotifyingList<GenApp>(tempGenApps.GroupBy(
                    ga => new { ga.GenAppName, ga.Generator.GeneratorNumber, ga.CoolingPackage.Description, ga.CoolingPackage.FanPower, ga.EntityStatus, ga.Engine.ExhaustCertification, ga.ProjectGensetAssessment.GensetKW, ga.Engine.Name, ga.ProjectGensetAssessment.AssessmentPass },
                        (key, grp) => grp.Aggregate((agg, ga) => (ga.TempRise.Value < agg.TempRise.Value ? ga : agg))));
            }

            // Sorting happens before filtering, so BestFitGensets keeps the sorted order.
            if (resultsSort != null)
            {
                tempGenApps.Sort(resultsSort);
            }

            this.BestFitGensets = new ObservableCollection<GenApp>(tempGenApps.FindAll(g => resultsFilter(g)));
        }

        /// <summary>
        /// Swaps in a new collection instead of editing the current one, so bindings see a property
        /// change.
        /// </summary>
        public void SetAvailableVoltages(IEnumerable<Voltage> voltages)
        {
            this.AvailableVoltages = new ObservableCollection<Voltage>(voltages);
        }

        /// <summary>
        /// Casts each element to Voltage; any other element type throws InvalidCastException.
        /// </summary>
        public void SetAvailableVoltages(IEnumerable<object> voltages)
        {
            this.SetAvailableVoltages(new List<object>(voltages).ConvertAll<Voltage>(v => ((Voltage)v)));
        }

        /// <summary>
        /// Replacing the collection refreshes IsProjectBestFitReportReady through MapNotifications.
        /// </summary>
        public void SetSelectedGensets(IEnumerable<GenApp> gensets)
        {
            this.SelectedGensets = new ObservableCollection<GenApp>(gensets);
        }

        /// <summary>
        /// Casts each element to GenApp; any other element type throws InvalidCastException.
        /// </summary>
        public void SetSelectedGensets(IEnumerable<object> gensets)
        {
            this.SetSelectedGensets(new List<object>(gensets).ConvertAll<GenApp>(gs => ((GenApp)gs)));
        }

        /// <summary>
        /// Internal so that other sizing types can invalidate results the same way the setters do.
        /// </summary>
        internal void MarkChanges()
        {
            this.HasChanges = true;
        }

        /// <summary>
        /// Declares which property changes must also raise change notifications for dependent,
        /// computed properties. Two-argument MapProperty calls follow a property nested inside the
        /// current Steps or CorollarySteps instance.
        /// </summary>
        protected override void MapNotifications()
        {
            base.MapNotifications();

            this.UnmapProperty(() => Name);
            
            // Replacing the whole step list refreshes every value derived from it.
            this.MapProperty(() => Steps).Affects(() => ExpandableChildren).Affects(() => HasLoads).Affects(() => HasThreePhaseLoads).Affects(() => HasSteps)
                .Affects(() => PeakKva).Affects(()=> PeakKW).Affects(() => RegenerativeKW).Affects(()=> StartingKW).Affects(() => StartingKWExceedsStep);

            // These cover edits inside the current list, which do not replace the Steps reference.
            this.MapProperty(() => Steps, s => s.HasLoads).Affects(() => HasLoads);
            this.MapProperty(() => Steps, s => s.HasThreePhaseLoads).Affects(() => HasThreePhaseLoads);
            this.MapProperty(() => Steps, s => s.Count).Affects(() => HasSteps);
            this.MapProperty(() => Steps, s => s.PeakKva).Affects(() => PeakKva);
            this.MapProperty(() => Steps, s => s.PeakKW).Affects(() => PeakKW);
            this.MapProperty(() => Steps, s => s.RegenerativeKW).Affects(() => RegenerativeKW);
            this.MapProperty(() => Steps, s => s.StartingKW).Affects(() => StartingKW).Affects(() => StartingKWExceedsStep);

            this.MapProperty(() => IntermittentLoadProcessingMethod).Affects(() => IntermittentLoadProcessingPercentageRequired);

            // SetCorollaryStepsValues replaces this list during each assessment, so all
            // max-of-both figures must refresh with it.
            this.MapProperty(() => CorollarySteps).Affects(() => IntermittentStep).Affects(() => PeakKva)
                .Affects(() => PeakKW).Affects(() => StartingKW).Affects(() => RegenerativeKW)
                .Affects(() => StartingKWExceedsStep);
            this.MapProperty(() => CorollarySteps, s => s.PeakKva).Affects(() => PeakKva);
            this.MapProperty(() => CorollarySteps, s => s.PeakKW).Affects(() => PeakKW);
            this.MapProperty(() => CorollarySteps, s => s.RegenerativeKW).Affects(() => RegenerativeKW);
            this.MapProperty(() => CorollarySteps, s => s.StartingKW).Affects(() => StartingKW).Affects(() => StartingKWExceedsStep);

            this.MapProperty(() => SelectedGensets).Affects(() => IsProjectBestFitReportReady);
            this.MapProperty(() => SelectedGensets, g => g.Count).Affects(() => IsProjectBestFitReportReady);

            this.MapProperty(() => BestFitReports).Affects(() => IsProjectBestFitReportReady);
            this.MapProperty(() => BestFitReports, r => r.Count).Affects(() => IsProjectBestFitReportReady);
        
            // Chains on: a PeakKva/PeakKW refresh from the steps also refreshes IsSizeable.
            this.MapProperty(() => PeakKW).Affects(() => IsSizeable);

            this.MapProperty(() => TempRise).Affects(() => IsProjectTempRiseInvalid);
            this.MapProperty(() => Voltage).Affects(() => IsProjectVoltageInvalid);

            // The StaticPressure getter reads the override flag, so toggling the flag must notify
            // StaticPressure too.
            this.MapProperty(() => OverrideDefaultStaticPressure).Affects(() => OverrideDefaultStaticPressureBindable).Affects(() => StaticPressure);
            this.MapProperty(() => StaticPressure).Affects(() => IsStaticPressureInvalid);

            this.MapProperty(() => HasThreePhaseLoads).Affects(() => IsProjectVoltageInvalid);
            
            // Feeds the individual validity checks into the combined IsProjectInvalid.
            this.MapProperty(() => IsProjectVoltageInvalid).Affects(() => IsProjectInvalid);
            this.MapProperty(() => IsProjectTempRiseInvalid).Affects(() => IsProjectInvalid);
            this.MapProperty(() => IsStaticPressureInvalid).Affects(() => IsProjectInvalid);

            this.MapProperty(() => Voltage).Affects(() => IsProjectTempRiseInvalid);
            
            this.MapProperty(() => OverrideDefaultIntakeExhaustPressure).Affects(() => OverrideDefaultIntakeExhaustPressureBindable);
        }

        private void ExpandAndMarkChanges()
        {
            this.IsExpanded = true;
            this.MarkChanges();
        }

        /// <summary>
        /// Raises RequestGenApps with the project's selection criteria and gives each returned
        /// genset a new ProjectGensetAssessment bound to this project. The result is wrapped in a
        /// QuantityList for the requested quantity. With no subscriber, an empty list is returned.
        /// </summary>
        private QuantityList GetGenApps(int quantity)
        {
            GenAppsRequestEventArgs args = null;
            if (this.RequestGenApps != null)
            {
                args = new GenAppsRequestEventArgs(this.GensetType, this.FuelType, this.GensetRoleType, this.Voltage, this.TempRise, this.Country.RegionCode, this.ExhaustCertificationGroup, this.UL2200);
                this.RequestGenApps(this, args);
                args.GenApps.ForEach(genset => genset.ProjectGensetAssessment = new ProjectGensetAssessment(this, 0));
            }            

            if (args != null && args.GenApps != null)
            {
                return new QuantityList(quantity, args.GenApps);
            }
            else
            {
                return new QuantityList();
            }
        }

        /// <summary>
        /// Re-links the step list to this project, matching what the Steps setter does on
        /// assignment.
        /// </summary>
        void IRestoreActions.RestoreActions()
        {
            this.Steps.Project = this;
        }

        /// <summary>
        /// Goes through the setters, so each reset marks changes. The override flag is not touched
        /// here.
        /// </summary>
        private void SetPressureDefaults()
        {
            this.ExhaustPressure = Project.ExhaustPressureDefault;
            this.IntakePressure = Project.IntakePressureDefault;
        }

        /// <summary>
        /// Empties the current reports in place, without marking the project changed.
        /// </summary>
        public void ClearReports()
        {
            this.BestFitReports.Clear();
        }

        /// <summary>
        /// When intermittent loads need processing, it builds a deep copy of Steps by serializing
        /// and deserializing it. The copy's loads are converted, so the user's own Steps stay
        /// untouched. The copy is stored before CreateIntermittentStep, so the extra step lands on
        /// the stored list. SetValue is used directly, so no changes are marked.
        /// </summary>
        public void SetCorollaryStepsValues()
        {
            if (Steps.IntermittentLoads.HasItemsToProcess)
            {
                StepList convertedSteps = Serializer.DeserializeObject<StepList>(Serializer.SerializeObject(this.Steps));
                convertedSteps.ConvertIntermittentCapableLoads();
                this.SetValue(convertedSteps, () => CorollarySteps);
                this.CorollarySteps.CreateIntermittentStep();
            }
            else
            {
                // A null value makes the peak and starting figures fall back to Steps alone and
                // makes IntermittentStep null.
                this.SetValue((StepList)null, () => CorollarySteps);
            }
        }
        #endregion
    }
}
