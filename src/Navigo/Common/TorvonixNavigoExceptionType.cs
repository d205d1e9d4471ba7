namespace Torvonix.Navigo.Common
{
    /// <summary>
    /// Represents the Navigo exceptions.
    /// </summary>
    public enum TorvonixNavigoExceptionType
    {
        #region #13000 - Exceptions

        /// <summary>
        /// Maximum one experiment is allowed per test case.
        /// </summary>
        Experiment13000 = 13000,
        /// <summary>
        /// Experiment cannot be deleted.
        /// </summary>
        Experiment13010 = 13010,
        /// <summary>
        /// Experiment already exists.
        /// </summary>
        Experiment13020 = 13020,
        /// <summary>
        /// The experiment already contains a test case of the same result dataset.
        /// </summary>
        Experiment13030 = 13030,
        /// <summary>
        /// Maximum one result dataset is allowed per test case.
        /// </summary>
        Experiment13040 = 13040,
        /// <summary>
        /// Test case not specified.
        /// </summary>
        Experiment13050 = 13050,
        /// <summary>
        /// The retrieval query is not specified.
        /// </summary>
        Experiment13060 = 13060,
        /// <summary>
        /// The Experiment Status Machine is not properly configured.
        /// </summary>
        Experiment13070 = 13070,
        /// <summary>
        /// Experiment not found.
        /// </summary>
        Experiment13080 = 13080,
        /// <summary>
        /// An experiment cannot include parents or test cases with different results dataset type.
        /// </summary>
        Experiment13090 = 13090,
        /// <summary>
        /// Protocol information should be valid for all test cases of all the experiments.
        /// </summary>
        Experiment13100 = 13100,
        /// <summary>
        /// To associate one experiment to another one, the two experiments must not have the same result dataset type.
        /// </summary>
        Experiment13110 = 13110,
        /// <summary>
        /// Only non-artificial experiments can be associated or dissassociated to parent experiments.
        /// </summary>
        Experiment13120 = 13120,
        /// <summary>
        /// Only experiments that don't have attached test cases can be associated or dissassociated to parent experiments.
        /// </summary>
        Experiment13130 = 13130,
        /// <summary>
        /// Only experiments that don't have attached child experiments can be associated or dissassociated to parent experiments.
        /// </summary>
        Experiment13140 = 13140,
        /// <summary>
        /// Experiment is already associated to the parent experiment or child experiment.
        /// </summary>
        Experiment13150 = 13150,
        /// <summary>
        /// Experiment is not directly associated to the parent experiment or child experiment.
        /// </summary>
        Experiment13160 = 13160,
        /// <summary>
        /// Only experiments that don't have attached result datasets can be associated or dissassociated to parent experiments.
        /// </summary>
        Experiment13170 = 13170,
        /// <summary>
        /// Artificial experiments must have attached result datasets to be created or edited.
        /// </summary>
        Experiment13180 = 13180,
        /// <summary>
        /// Only non-artificial experiments can have their state changed manually.
        /// </summary>
        Experiment13190 = 13190,
        /// <summary>
        /// Associated experiments must have results datasets of the same type.
        /// </summary>
        Experiment13200 = 13200,
        /// <summary>
        /// Experiment result dataset and test case result dataset must have the same type.
        /// </summary>
        Experiment13210 = 13210,
        /// <summary>
        /// Test case <!--replacedword0--> is not associated with any results dataset. The 
        /// <!--replacedword1--> is not configured to consider experiments that do not have any result dataset attached to them.
        /// </summary>
        /// <remarks>
        /// Advice for the user: This test case does not have a results dataset attached, meaning that this test case does not have any results yet, so the Retrieval Query will not consider this test case at all. 
        /// If this test case has some results and a results dataset associated with it, check if the Retrieval Query is correctly specifying, in the JoinType, that it must also consider experiments/test cases with no results datasets attached. For this, the 
        /// Retrieval Query must have the option LeadingObject (for Experiment) and the option ObjectForJoin (for TestCase).
        /// </remarks>
        Experiment13220 = 13220,
        /// <summary>
        /// Result dataset <!--replacedword0--> is not associated with any test case. The 
        /// <!--replacedword1--> is not configured to consider result datasets that do not have any test case attached to them.
        /// </summary>
        /// <remarks>
        /// Advice for the user: This result dataset does not have a test case attached, meaning that this result dataset does not have any test case section yet, so the Retrieval Query will not consider this result dataset at all. 
        /// If this result dataset has a test case associated with it, check if the Retrieval Query is correctly specifying, in the JoinType, that it must also consider experiments/test cases with no results datasets attached. For this, the 
        /// Retrieval Query must have the option LeadingObject (for ResultDataset) and the option ObjectForJoin (for TestCase).
        /// </remarks>
        Experiment13230 = 13230,
        /// <summary>
        /// The Navigo Code must be unique within the chosen context.
        /// </summary>
        Experiment13240 = 13240,
        #endregion

        #region #60000 - ExecutionProfile
        /// <summary>
        /// An execution profile must have an association with at least one experiment, artificial experiment, entity set or entity to execute
        /// </summary>
        Bo60000 = 60000,
        /// <summary>
        /// Execution profile not found
        /// </summary>
        Bo60001 = 60001,
        #endregion

        #region #60002 - ExperimentExecution
        /// <summary>
        /// One of the experiments to execute must be associated with the Execution Profile
        /// </summary>
        Bo60002 = 60002,
        /// <summary>
        /// Experiment execution not found.
        /// </summary>
        Bo60003 = 60003,
        #endregion

        #region #60004 - Entity

        /// <summary>
        /// Entity already exists.
        /// </summary>
        Bo60004 = 60004,
        /// <summary>
        /// Entity does not exist
        /// </summary>
        Bo60005 = 60005,
        /// <summary>
        /// Entity is being used in the navigo system and cannot be deleted
        /// </summary>
        Bo60006 = 60006,
        /// <summary>
        /// An execution profile must have an association with at least one experiment, artificial experiment, entity set or entity to execute
        /// </summary>
        Bo60007 = 60007,
        #endregion

        #region #60008 - EntitySet

        /// <summary>
        /// Entity Set already exists
        /// </summary>
        Bo60008 = 60008,
        /// <summary>
        /// The collection is not nulled
        /// </summary>
        Bo60009 = 60009,
        /// <summary>
        /// A non dynamic Entity Set can't have constraint
        /// </summary>
        Bo60010 = 60010,
        /// <summary>
        /// A Entity Set must have one or more entities to be created 
        /// </summary>
        Bo60011 = 60011,
        /// <summary>
        /// A dynamic or dynamic per entity Entity Set must have a constraint to be created
        /// </summary>
        Bo60012 = 60012,
        /// <summary>
        /// Not permitted to change a non dynamic entity set to a dynamic
        /// </summary>
        Bo60013 = 60013,
        /// <summary>
        /// An empty Entity Set can't be intitialized as Dynamic
        /// </summary>
        Bo60014 = 60014,
        /// <summary>
        /// Not permitted to change a dynamic entity set to a non dynamic
        /// </summary>
        Bo60015 = 60015,
        /// <summary>
        /// The constraint provided is different than the original entityset
        /// </summary>
        Bo60016 = 60016,
        /// <summary>
        /// Failure by executing implicity update of saved entities of dynamic entity sets after edit
        /// </summary>
        Bo60017 = 60017,
        /// <summary>
        /// Failure by executing implicity update of saved entities of dynamic entity sets after edit
        /// </summary>
        Bo60018 = 60018,
        /// <summary>
        /// Entity Set is being used an cannot be deleted
        /// </summary>
        Bo60019 = 60019,
        /// <summary>
        /// Entity Set Type is Dynamic Per Entity so it does have any operation to be done
        /// </summary>
        Bo60020 = 60020,
        /// <summary>
        /// Entity Set is empty
        /// </summary>
        Bo60021 = 60021,
        /// <summary>
        /// The Criteria field of the constraint object is not valid
        /// </summary>
        Bo60022 = 60022,
        /// <summary>
        /// Entities inside an Entity Set must be of the same DataType
        /// </summary>
        Bo60023 = 60023,
        /// <summary>
        /// Entity Set does not exist
        /// </summary>
        Bo60024 = 60024,
        /// <summary>
        /// An execution profile must have an association with at least one experiment, artificial experiment, entity set or entity to execute
        /// </summary>
        Bo60025 = 60025,

        #endregion

        #region #60026 - Measurement COnfig

        /// <summary>
        /// Inserted query is not valid.
        /// </summary>
        Bo60026 = 60026,
        /// <summary>
        /// Class name not found.
        /// </summary>
        Bo60027 = 60027,
        /// <summary>
        /// Method was not found in the class.
        /// </summary>
        Bo60028 = 60028,
        /// <summary>
        /// Mapping template is not valid
        /// </summary>
        Bo60029 = 60029,
        /// <summary>
        /// Inserted query is not valid.
        /// </summary>
        Bo60030 = 60030,
        /// <summary>
        /// Class name not found.
        /// </summary>
        Bo60031 = 60031,
        /// <summary>
        /// Method was not found in the class.
        /// </summary>
        Bo60032 = 60032,
        /// <summary>
        /// Mapping template is not valid
        /// </summary>
        Bo60033 = 60033,
        /// <summary>
        /// The maximum number of Characteristics allowed is 10
        /// </summary>
        Bo60034 = 60034,
        /// <summary>
        /// The maximum number of Characteristics allowed is 10
        /// </summary>
        Bo60035 = 60035,
        /// <summary>
        /// The maximum number of Steps allowed is 10
        /// </summary>
        Bo60036 = 60036,
        /// <summary>
        /// There is no ResultConfig with ResultConfigId {0}.
        /// </summary>
        Bo60037 = 60037,
        /// <summary>
        /// An invalid Result DataType was introduced.
        /// </summary>
        Bo60038 = 60038,
        /// <summary>
        /// Inserted query is not valid.
        /// </summary>
        Bo60039 = 60039,
        /// <summary>
        /// Class name not found.
        /// </summary>
        Bo60040 = 60040,
        /// <summary>
        /// Method was not found in the class.
        /// </summary>
        Bo60041 = 60041,
        /// <summary>
        /// Mapping template is not valid
        /// </summary>
        Bo60042 = 60042,
        /// <summary>
        /// Measurement Config does not exist
        /// </summary>
        Bo60043 = 60043,
        /// <summary>
        /// Inserted query is not valid.
        /// </summary>
        Bo60044 = 60044,
        /// <summary>
        /// Class name not found.
        /// </summary>
        Bo60045 = 60045,
        /// <summary>
        /// Method was not found in the class.
        /// </summary>
        Bo60046 = 60046,
        /// <summary>
        /// Mapping template is not valid
        /// </summary>
        Bo60047 = 60047,
        /// <summary>
        /// The Measurement Config is being used and cannot be deleted
        /// </summary>
        Bo60048 = 60048,
        /// <summary>
        /// The maximum number of Characteristics allowed is 10
        /// </summary>
        Bo60049 = 60049,
        /// <summary>
        /// The maximum number of Characteristics allowed is 10
        /// </summary>
        Bo60050 = 60050,
        /// <summary>
        /// The maximum number of Steps allowed is 10
        /// </summary>
        Bo60051 = 60051,
        /// <summary>
        /// There is no ResultConfig with ResultConfigId {0}.
        /// </summary>
        Bo60052 = 60052,
        /// <summary>
        /// An invalid Result DataType was introduced.
        /// </summary>
        Bo60053 = 60053,
        /// <summary>
        /// Inserted query is not valid.
        /// </summary>
        Bo60054 = 60054,
        /// <summary>
        /// Class name not found.
        /// </summary>
        Bo60055 = 60055,
        /// <summary>
        /// A measurement config must have an association with at least one experiment through an associationType
        /// </summary>
        Bo60056 = 60056,
        /// <summary>
        /// Method was not found in the class.
        /// </summary>
        Bo60057 = 60057,
        /// <summary>
        /// Mapping template is not valid
        /// </summary>
        Bo60058 = 60058,
        /// <summary>
        /// Entity definition is duplicated
        /// </summary>
        Bo60059 = 60059,
        /// <summary>
        /// EntitySet sent is empty
        /// </summary>
        Bo60060 = 60060,
        #endregion

        #region #60061 - Execution Group

        /// <summary>
        /// The execution group must have an association with at least one execution profile.
        /// </summary>
        Bo60061 = 60061,
        /// <summary>
        /// Dependency cannot be created as it can create cyclic dependency.
        /// </summary>
        Bo60062 = 60062,
        /// <summary>
        /// Execution group does not exist.
        /// </summary>
        Bo60063 = 60063,
        /// <summary>
        /// Execution group cannot be deleted.
        /// </summary>
        Bo60064 = 60064,
        /// <summary>
        /// There is already a dependency between the execution groups.
        /// </summary>
        Bo60065 = 60065,

        #endregion

        #region #60066 - Entity Measurement

        /// <summary>
        /// Entity Measurement already exists
        /// </summary>
        Bo60066 = 60066,
        /// <summary>
        /// Graphics Engine error
        /// </summary>
        Bo60067 = 60067,

        #endregion

        /// <summary>
        /// These members have no summary, so their meaning is not documented here. Each name is Bo
        /// followed by its own explicit value, and that value is the reported code, so changing a
        /// number changes what callers store or compare. A new member must not reuse a number: when
        /// two members share a value, Enum.ToString may return either name.
        /// </summary>
        Bo60068 = 60068,
        /// <summary>
        /// This run also lies outside any #region, unlike the documented blocks whose region header
        /// names their first value.
        /// </summary>
        Bo60069 = 60069,
        Bo60070 = 60070,
        Bo60071 = 60071,
        Bo60072 = 60072,
        Bo60073 = 60073,
        Bo60074 = 60074,
        Bo60075 = 60075,
        Bo60076 = 60076,
        Bo60077 = 60077,
        Bo60078 = 60078,
        Bo60079 = 60079,
        Bo60080 = 60080,
        Bo60081 = 60081,
        Bo60082 = 60082,
        Bo60083 = 60083,
        Bo60084 = 60084,
        Bo60085 = 60085,
        Bo60086 = 60086,
        Bo60087 = 60087,
        Bo60088 = 60088,
        Bo60089 = 60089,
        Bo60090 = 60090,
        Bo60091 = 60091,
        Bo60092 = 60092,
        Bo60093 = 60093,
        Bo60094 = 60094,
        Bo60095 = 60095,
        Bo60096 = 60096,
        Bo60097 = 60097,
        Bo60098 = 60098,
        Bo60099 = 60099,
        Bo60100 = 60100,
        Bo60101 = 60101,
        Bo60102 = 60102,
        Bo60103 = 60103,
        Bo60104 = 60104,
        Bo60105 = 60105,
        Bo60106 = 60106,
        Bo60107 = 60107,
        Bo60108 = 60108,
        Bo60109 = 60109,
        Bo60110 = 60110,
        Bo60111 = 60111,
        Bo60112 = 60112,
        Bo60113 = 60113,
        Bo60114 = 60114,
        Bo60115 = 60115,
        Bo60116 = 60116,
        Bo60117 = 60117,
        Bo60118 = 60118,
        Bo60119 = 60119,
        Bo60120 = 60120,
        Bo60121 = 60121,
        Bo60122 = 60122,
        Bo60123 = 60123,
        Bo60124 = 60124,
        Bo60125 = 60125,
        Bo60126 = 60126,
        Bo60127 = 60127,
        Bo60128 = 60128,
        Bo60129 = 60129,
        Bo60130 = 60130,
        Bo60131 = 60131,
        Bo60132 = 60132,
        Bo60133 = 60133,
        Bo60134 = 60134,
        Bo60135 = 60135,
        Bo60136 = 60136,
        Bo60137 = 60137,
        Bo60138 = 60138,
        Bo60139 = 60139,
        Bo60140 = 60140,
        Bo60141 = 60141,
        Bo60142 = 60142,
        Bo60143 = 60143,
        Bo60144 = 60144,
        Bo60145 = 60145,
        Bo60146 = 60146,
        Bo60147 = 60147,
        Bo60148 = 60148,
        Bo60149 = 60149,
        Bo60150 = 60150,
        Bo60151 = 60151,
        Bo60152 = 60152,
        Bo60153 = 60153,
        Bo60154 = 60154,
        Bo60155 = 60155,
        Bo60156 = 60156,
        Bo60157 = 60157,
        Bo60158 = 60158,
        Bo60159 = 60159,
        Bo60160 = 60160,
        Bo60161 = 60161,
        Bo60162 = 60162,
        Bo60163 = 60163,
        Bo60164 = 60164,
        Bo60165 = 60165,
        Bo60166 = 60166,
        Bo60167 = 60167,
        Bo60168 = 60168,
        Bo60169 = 60169,
        Bo60170 = 60170,
        Bo60171 = 60171,
        Bo60172 = 60172,
        Bo60173 = 60173,
        Bo60174 = 60174,
        Bo60175 = 60175,
        Bo60176 = 60176,
        Bo60177 = 60177,
        Bo60178 = 60178,
        Bo60179 = 60179,
        Bo60180 = 60180,
        /// <summary>
        /// The values jump from 60180 to 60185. Casting 60181 to 60184 to this enum still compiles,
        /// but Enum.IsDefined returns false and ToString yields the bare number.
        /// </summary>
        Bo60185 = 60185,
        Bo60186 = 60186,
        Bo60187 = 60187,
        Bo60188 = 60188,
        Bo60189 = 60189,
        Bo60190 = 60190,
        Bo60191 = 60191,
        Bo60192 = 60192,
        Bo60193 = 60193,
        Bo60194 = 60194,
        Bo60195 = 60195,
        Bo60196 = 60196,
        Bo60197 = 60197,
        Bo60198 = 60198,
        Bo60199 = 60199,
        Bo60200 = 60200,
        Bo60201 = 60201,
        Bo60202 = 60202,
        Bo60203 = 60203,
        Bo60204 = 60204,
        Bo60205 = 60205,
        Bo60206 = 60206,
        Bo60207 = 60207,
        Bo60208 = 60208,
        Bo60209 = 60209,
        Bo60210 = 60210,
        Bo60211 = 60211,
        Bo60212 = 60212,
        Bo60213 = 60213,
        Bo60214 = 60214,
        Bo60215 = 60215,
        Bo60216 = 60216,
        Bo60217 = 60217,
        Bo60218 = 60218,
        Bo60219 = 60219,
        Bo60220 = 60220,
        Bo60221 = 60221,
        Bo60222 = 60222,
        Bo60223 = 60223,
        Bo60224 = 60224,
        Bo60225 = 60225,
        Bo60226 = 60226,
        Bo60227 = 60227,
        Bo60228 = 60228,
        Bo60229 = 60229,
        Bo60230 = 60230,
        Bo60231 = 60231,
        Bo60232 = 60232,
        Bo60233 = 60233,
        Bo60234 = 60234,
        Bo60235 = 60235,
        Bo60236 = 60236,
        Bo60237 = 60237,
        Bo60238 = 60238,
        Bo60239 = 60239,
        Bo60240 = 60240,
        Bo60241 = 60241,
        Bo60242 = 60242,
        Bo60243 = 60243,
        Bo60244 = 60244,
        Bo60245 = 60245,
        Bo60246 = 60246,
        Bo60247 = 60247,
        Bo60248 = 60248,
        Bo60249 = 60249,
        Bo60250 = 60250,
        Bo60251 = 60251,
        Bo60252 = 60252,
        Bo60253 = 60253,
        Bo60254 = 60254,
        Bo60255 = 60255,
        Bo60256 = 60256,
        Bo60257 = 60257,
        Bo60258 = 60258,
        Bo60259 = 60259,
        Bo60260 = 60260,
        Bo60261 = 60261,
        Bo60262 = 60262,
        Bo60263 = 60263,
        Bo60264 = 60264,
        Bo60265 = 60265,
        Bo60266 = 60266,
        /// <summary>
        /// This is the last member of the run. The next named value is 60628, so nothing in this
        /// enum names 60268 to 60627.
        /// </summary>
        Bo60267 = 60267,

        #region #60628 - ExecutionHistory
        /// <summary>
        /// ExecutionHistory could not be created.
        /// </summary>
        Bo60628 = 60628,
        /// <summary>
        /// ExecutionHistory could not be edited.
        /// </summary>
        Bo60629 = 60629,
        /// <summary>
        /// ExecutionHistory could not be retrieved.
        /// </summary>
        Bo60630 = 60630,
        #endregion

        #region #60631 - ExecutionConfigurationEntityMeasurement 
        /// <summary>
        /// Error on creating Execution Configuration Entity Measuremen
        /// </summary>
        Bo60631 = 60631,
        #endregion

        #region #60632 - ExperimentExecutionException 
        /// <summary>
        /// Experiment Execution does not exist
        /// </summary>
        Bo60632 = 60632,
        /// <summary>
        /// An invalid Experiment Status name was sent, used or retrieved.
        /// </summary>
        Bo60633 = 60633,
        /// <summary>
        /// Can't execute Experiment because the Entity Set associated was removed.
        /// </summary>
        Bo60634 = 60634,
        /// <summary>
        /// Can't execute Experiment because the Warehouse associated was removed.
        /// </summary>
        Bo60635 = 60635,
        /// <summary>
        /// Execution Error thrown by exeprimentexecution
        /// </summary>
        Bo60636 = 60636,
        /// <summary>
        /// Entity Set associated does not exist, experiment impossible to execute
        /// </summary>
        Bo60637 = 60637,
        /// <summary>
        /// Error in graphics engine
        /// </summary>
        Bo60638 = 60638,
        /// <summary>
        /// Error in parallel statistics
        /// </summary>
        Bo60639 = 60639,
        /// <summary>
        /// Error in parallel statistics
        /// </summary>
        Bo60640 = 60640,
        /// <summary>
        /// Error in parallel statistics
        /// </summary>
        Bo60641 = 60641,
        /// <summary>
        /// Error in parallel statistics
        /// </summary>
        Bo60642 = 60642,
        /// <summary>
        /// Error in parallel statistics
        /// </summary>
        Bo60643 = 60643,
        /// <summary>
        /// Error in parallel statistics
        /// </summary>
        Bo60644 = 60644,

        #endregion

        #region #60645 - ExecutionConfigurationEntityRangeException 
        /// <summary>
        /// Execution Configuration Entity Range not found
        /// </summary>
        Bo60645 = 60645,
        /// <summary>
        /// Execution Configuration Entity Range is not in enabled state
        /// </summary>
        Bo60646 = 60646,
        #endregion

        #region #60647 - RelationshipArtificialDefinition 
        /// <summary>
        /// RelationshipArtificialDefinition already exists.
        /// </summary>
        Bo60647 = 60647,
        /// <summary>
        /// The RelationshipArtificialDefinition you are trying to delete has relationship instances associated.
        /// </summary>
        Bo60648 = 60648,
        /// <summary>
        /// Relationship already exists between these characteristics.
        /// </summary>
        Bo60649 = 60649,
        /// <summary>
        /// Relationship Definition does not exist.
        /// </summary>
        Bo60650 = 60650,
        /// <summary>
        /// Entity ArtificialDefinition is not a Result type.
        /// </summary>
        Bo60651 = 60651,
        /// <summary>
        /// The RelationshipArtificialDefinition Characteristic's EntityDefinition does not have value for one or more Measurement Characteristics.
        /// </summary>
        Bo60652 = 60652,
        /// <summary>
        /// The RelationshipArtificialDefinition Characteristic's EntityDefinition does not have value for one or more Parameter Characteristics.
        /// </summary>
        Bo60653 = 60653,
        /// <summary>
        /// No Result created with name{0}.
        /// </summary>
        Bo60654 = 60654,
        /// <summary>
        /// One or more needed measurement characteristis are missing in the current Result.
        /// </summary>
        Bo60655 = 60655,
        /// <summary>
        /// Characteristic Type name {0} does not exist.
        /// </summary>
        Bo60656 = 60656,

        #endregion

        #region #60657 - ResultArtificial
        /// <summary>
        /// The DecisionTree transitions have invalid Criteria.
        /// </summary>
        Bo60657 = 60657,
        /// <summary>
        /// Error at updating Result State after DecisionTree is in another State.
        /// </summary>
        Bo60658 = 60658,
        /// <summary>
        /// Error creating Post Actions to run on the Result.
        /// </summary>
        Bo60659 = 60659,
        /// <summary>
        /// There are no a valid State in the DecisionTree.
        /// </summary>
        Bo60660 = 60660,
        /// <summary>
        /// Any Trigger is related with the Action.
        /// </summary>
        Bo60661 = 60661,
        /// <summary>
        /// Mapping Template under Run Post-Actions is not valid
        /// </summary>
        Bo60662 = 60662,
        /// <summary>
        /// Class name does not exit.
        /// </summary>
        Bo60663 = 60663,
        /// <summary>
        /// Class method not found.
        /// </summary>
        Bo60664 = 60664,
        /// <summary>
        /// Error running Post-Action.
        /// </summary>
        Bo60665 = 60665,
        /// <summary>
        /// No Result matches the intended Interrogation Filter.
        /// </summary>
        Bo60666 = 60666,
        /// <summary>
        /// No ResultColumn Available.
        /// </summary>
        Bo60667 = 60667,
        /// <summary>
        /// The mapping style does not exist.
        /// </summary>
        Bo60668 = 60668,
        /// <summary>
        /// The mapping style does not exist.
        /// </summary>
        Bo60669 = 60669,
        /// <summary>
        /// The Result is not on the correct state to be retested.
        /// </summary>
        Bo60670 = 60670,
        /// <summary>
        /// The Transition in the RetestDecisionTreeState provided for retest is not valid.
        /// </summary>
        Bo60671 = 60671,
        /// <summary>
        /// RetestEnable Characteristic should not be 'False'
        /// </summary>
        Bo60672 = 60672,
        /// <summary>
        /// This Decision Tree does not have a Retest State.
        /// </summary>
        Bo60673 = 60673,
        /// <summary>
        /// User does not have permission to reset or edit this result State.
        /// </summary>
        Bo60674 = 60674,
        #endregion

        #region #60675 - ResultArtificialExceptions
        /// <summary>
        /// Result Description should have at least one Characteristic Type Value.
        /// </summary>
        Bo60675 = 60675,
        /// <summary>
        /// Retrieving EntityDefinition.
        /// </summary>
        Bo60676 = 60676,
        /// <summary>
        /// Mapping Template under post-actions is not valid
        /// </summary>
        Bo60677 = 60677,
        /// <summary>
        /// Class name provided to run post-action does not exist.
        /// </summary>
        Bo60678 = 60678,
        /// <summary>
        /// Method not found in the class.
        /// </summary>
        Bo60679 = 60679,
        /// <summary>
        /// Error running post-action.
        /// </summary>
        Bo60680 = 60680,
        /// <summary>
        /// Mapping Template under Retest is not valid.
        /// </summary>
        Bo60681 = 60681,
        /// <summary>
        /// Characteristic not found
        /// </summary>
        Bo60682 = 60682,
        /// <summary>
        /// Measurement Value not found
        /// </summary>
        Bo60683 = 60683,
        /// <summary>
        /// Value and characteristic don't match
        /// </summary>
        Bo60684 = 60684,
        /// <summary>
        /// OutRange for Artificial Results Defect
        /// </summary>
        Bo60685 = 60685,
        /// <summary>
        /// One or more characteristics defined in the charetristic type does not exist inside the result
        /// </summary>
        Bo60686 = 60686,
        /// <summary>
        /// Handling is using more than one characteristic in a Result, or the characteristic or the value does not exist in the Result
        /// </summary>
        Bo60687 = 60687,
        /// <summary>
        /// One or more of the record tags from the 
        /// </summary>
        Bo60688 = 60688,
        /// <summary>
        /// One or more of the measurement characteristics present in the result config are missing in the result.
        /// </summary>
        Bo60689 = 60689,
        /// <summary>
        /// One or more of the unnecessary measurement characteristics are present on the result.
        /// </summary>
        Bo60690 = 60690,
        /// <summary>
        /// The DecisionTree does not contain a single valid State.
        /// </summary>
        Bo60691 = 60691,
        #endregion

        #region #60692 - RelationshipArtificialDefinitionExceptions
        /// <summary>
        /// No Entity Relationship created with name {0}.
        /// </summary>
        Bo60692 = 60692,
        /// <summary>
        /// Only edit Artificial Result with State = 'In Redefinition', new State specified is {0}.
        /// </summary>
        Bo60693 = 60693,
        /// <summary>
        /// Bo60694 to Bo60699 sit inside the RelationshipArtificialDefinitionExceptions region but
        /// carry no summary, unlike their neighbours.
        /// </summary>
        Bo60694 = 60694,
        Bo60695 = 60695,
        Bo60696 = 60696,
        Bo60697 = 60697,
        Bo60698 = 60698,
        /// <summary>
        /// The next member, Bo60700, continues the run without a gap.
        /// </summary>
        Bo60699 = 60699,
        /// <summary>
        /// State name does not exist.
        /// </summary>
        Bo60700 = 60700,
        #endregion

        #region #60701 - DecisionTreeProtocol
        /// <summary>
        /// DecisionTree could not be created.
        /// </summary>
        Bo60701 = 60701,
        /// <summary>
        /// DecisionTree could not be edited.
        /// </summary>
        Bo60702 = 60702,
        /// <summary>
        /// DecisionTree could not be retrieved.
        /// </summary>
        Bo60703 = 60703,
        #endregion

        #region #60704 - DecisionTreeState
        /// <summary>
        /// The DecisionTreeState StateName cannot be empty or have special characters.
        /// </summary>
        Bo60704 = 60704,
        /// <summary>
        /// There's already a DecisionTreeState/State with the name {0}.
        /// </summary>
        Bo60705 = 60705,
        /// <summary>
        /// The DecisionTreeState selected does not exist.
        /// </summary>
        Bo60706 = 60706,
        /// <summary>
        /// The DecisionTreeState selected cannot be deleted.
        /// </summary>
        Bo60707 = 60707,
        #endregion

        #region #60708 - PostAction
        /// <summary>
        /// The action name cannot be empty or have special characters.
        /// </summary>
        Bo60708 = 60708,
        /// <summary>
        /// The action selected to created already exists with that name.
        /// </summary>
        Bo60709 = 60709,
        /// <summary>
        /// The action selected to edited was not found.
        /// </summary>
        Bo60710 = 60710,
        /// <summary>
        /// The action selected to deleted was not found.
        /// </summary>
        Bo60711 = 60711,
        /// <summary>
        /// The action selected cannot be deleted because it has triggers.
        /// </summary>
        Bo60712 = 60712,
        /// <summary>
        /// At least one post should be created before associate it with the decision tree state trigger.
        /// </summary>
        Bo60713 = 60713,
        #endregion

        #region #60714 - DecisionTreePostActionTrigger
        /// <summary>
        /// The trigger selected cannot be deleted.
        /// </summary>
        Bo60714 = 60714,
        /// <summary>
        /// The trigger selected cannot be deleted because doesn't exist.
        /// </summary>
        Bo60715 = 60715,
        /// <summary>
        /// The trigger selected cannot be created because a trigger with same decision tree state and action already exist.
        /// </summary>
        Bo60716 = 60716,
        #endregion

        #region #60717 - ExecutionHistoryEntityMeasurement
        /// <summary>
        /// Graphics manager reporting is false
        /// </summary>
        Bo60717 = 60717,
        /// <summary>
        /// Server external exception that cannot be explained
        /// </summary>
        Bo60718 = 60718,
        #endregion

        #region #60719 - DataCacheRequestException 
        /// <summary>
        /// The data cache key specified does not match any data caches available
        /// </summary>
        Bo60719 = 60719,
        /// <summary>
        /// One or more data caches specified have arrived to the retention date
        /// </summary>
        Bo60720 = 60720,
        /// <summary>
        /// No required csv file no found
        /// </summary>
        Bo60721 = 60721,
        #endregion

        #region #60722 - LimitDefinitionRuleExceptions
        /// <summary>
        /// Limit Rule not found
        /// </summary>
        Bo60722 = 60722,
        /// <summary>
        /// Can't create a rule without value
        /// </summary>
        Bo60723 = 60723,
        /// <summary>
        /// Can't create a rule with null range
        /// </summary>
        Bo60724 = 60724,
        #endregion

        #region #60725 - LimitDefinitionSectionExceptions
        /// <summary>
        /// Limit Definition Section not found
        /// </summary>
        Bo60725 = 60725,
        #endregion

        #region #60726 - LimitDefinitionExceptions
        /// <summary>
        /// Item Master not found
        /// </summary>
        Bo60726 = 60726,
        /// <summary>
        /// Limit Definition already exists
        /// </summary>
        Bo60727 = 60727,
        /// <summary>
        /// Error on saving final limit definition
        /// </summary>
        Bo60728 = 60728,
        /// <summary>
        /// Limit Characteristic already contained in the limit definition
        /// </summary>
        Bo60729 = 60729,
        /// <summary>
        /// Limit Characteristic has a diferent type from the last characteristic defined in the limit definition
        /// </summary>
        Bo60730 = 60730,
        /// <summary>
        /// Limit Definition not found
        /// </summary>
        Bo60731 = 60731,
        #endregion

        #region #60732 - AliasExceptions
        /// <summary>
        /// Alias not found
        /// </summary>
        Bo60732 = 60732,
        /// <summary>
        /// Alias already exists
        /// </summary>
        Bo60733 = 60733,
        #endregion

        #region #60734 - LimitExceptions
        /// <summary>
        /// Limit not found
        /// </summary>
        Bo60734 = 60734,
        /// <summary>
        /// Limit already exists
        /// </summary>
        Bo60735 = 60735,
        /// <summary>
        /// Item Master of Item Limit is not valid
        /// </summary>
        Bo60736 = 60736,
        /// <summary>
        /// Limit Definition of Item Limit is not valid
        /// </summary>
        Bo60737 = 60737,
        /// <summary>
        /// Operation not valid during final limit definition
        /// </summary>
        Bo60738 = 60738,
        #endregion

        #region #60739 - LimitCharacteristicDefinitionExceptions
        /// <summary>
        /// Limit characteristic definition already exists
        /// </summary>
        Bo60739 = 60739,
        /// <summary>
        /// Use characteristic is not valid
        /// </summary>
        Bo60740 = 60740,
        /// <summary>
        /// Spec characteristic is not valid
        /// </summary>
        Bo60741 = 60741,
        /// <summary>
        /// Control characteristic is not valid
        /// </summary>
        Bo60742 = 60742,
        /// <summary>
        /// Limit Definition is not valid
        /// </summary>
        Bo60743 = 60743,
        /// <summary>
        /// Limit Characteristic is not valid
        /// </summary>
        Bo60744 = 60744,
        #endregion

        #region #60745 - LimitCharacteristicExceptions
        /// <summary>
        /// Limit characteristic already exists
        /// </summary>
        Bo60745 = 60745,
        /// <summary>
        /// Limit not found
        /// </summary>
        Bo60746 = 60746,
        /// <summary>
        /// Item limit charecteristic definition not found
        /// </summary>
        Bo60747 = 60747,
        /// <summary>
        /// Limit control is not valid
        /// </summary>
        Bo60748 = 60748,
        /// <summary>
        /// Limit control block is not valid
        /// </summary>
        Bo60749 = 60749,
        /// <summary>
        /// Limit with same identifier and data type, linked to a process, already exists
        /// </summary>
        Bo60750 = 60750,
        /// <summary>
        /// Limit control already exists
        /// </summary>
        Bo60751 = 60751,
        #endregion

        #region #60752 - AliasDefinitionExceptions
        /// <summary>
        /// Alias not found
        /// </summary>
        Bo60752 = 60752,
        /// <summary>
        /// Alias is not valid
        /// </summary>
        Bo60753 = 60753,
        /// <summary>
        /// Limit definition is not valid
        /// </summary>
        Bo60754 = 60754,
        /// <summary>
        /// Alias definition with same identifier and data type already exists
        /// </summary>
        Bo60755 = 60755,
        /// <summary>
        /// Operation not valid during final limit definition
        /// </summary>
        Bo60756 = 60756,
        /// <summary>
        /// Cannot delete the alias definition because it is in use
        /// </summary>
        Bo60757 = 60757,
        #endregion

        #region #60758 - LimitDefinitionAliasExceptions
        /// <summary>
        /// Limit Alias not found
        /// </summary>
        Bo60758 = 60758,
        /// <summary>
        /// Operation not valid during whily limit definition
        /// </summary>
        Bo60759 = 60759,
        #endregion

        #region #60760 - LimitCharacteristicControlDefinition
        /// <summary>
        /// LimitCharacteristicControlDefinition already exists
        /// </summary>
        Bo60760 = 60760,
        /// <summary>
        /// LimitCharacteristicControlDefinition has invalid limit definition
        /// </summary>
        Bo60761 = 60761,
        /// <summary>
        /// LimitCharacteristicControlDefinition has invalid LimitCharacteristicDefinition
        /// </summary>
        Bo60762 = 60762,
        /// <summary>
        /// LimitCharacteristicControlDefinition has invalid PositionalTestParameterDefinition
        /// </summary>
        Bo60763 = 60763,
        /// <summary>
        /// LimitCharacteristicControlDefinition not found
        /// </summary>
        Bo60764 = 60764,
        /// <summary>
        /// Operation not valid during final limit definition
        /// </summary>
        Bo60765 = 60765,
        #endregion

        #region #60766 - LimitCharacteristicNavigoLimitsExceptions
        /// <summary>
        /// LimitCharacteristicControlAlias already exists
        /// </summary>
        Bo60766 = 60766,
        /// <summary>
        /// LimitCharacteristicControlAlias has invalid alias
        /// </summary>
        Bo60767 = 60767,
        /// <summary>
        /// LimitCharacteristicControlAlias has invalid Limit Characteristic Control
        /// </summary>
        Bo60768 = 60768,

        /// <summary>
        /// LimitCharacteristicControlAlias has invalid object data type
        /// </summary>
        Bo60769 = 60769,
        /// <summary>
        /// LimitCharacteristicControlAlias has a diferent definition from the limit
        /// </summary>
        Bo60770 = 60770,
        /// <summary>
        /// LimitCharacteristicControlAlias not found 
        /// </summary>
        Bo60771 = 60771,
        #endregion

        #region #60772 - LimitDefinitionAliasExceptions
        /// <summary>
        /// LimitDefinitionAlias already exists
        /// </summary>
        Bo60772 = 60772,
        /// <summary>
        /// LimitDefinitionAlias has invalid alias
        /// </summary>
        Bo60773 = 60773,
        /// <summary>
        /// LimitDefinitionAlias has invalid Limit Definition
        /// </summary>
        Bo60774 = 60774,
        /// <summary>
        /// LimitDefinitionAlias has a diferent definition from the limit
        /// </summary>
        Bo60775 = 60775,
        /// <summary>
        /// LimitDefinitionAlias not found
        /// </summary>
        Bo60776 = 60776,
        #endregion

        #region #60777 - Limit
        /// <summary>
        /// Alias names are not unique in the given Limit Definition
        /// </summary>
        Bo60777 = 60777,
        #endregion

        #region #60778 - ItemMaster
        /// <summary>
        /// Item Master already exists.
        /// </summary>
        Bo60778 = 60778,
        /// <summary>
        /// Item Master does not exist.
        /// </summary>
        Bo60779 = 60779,
        /// <summary>
        /// The Item Master is being used by one or more experiments and cannot be deleted.
        /// </summary>
        Bo60780 = 60780,
        #endregion

        #region #60781 - ItemVersionTemp01
        /// <summary>
        /// Item Version already exists.
        /// </summary>
        Bo60781 = 60781,
        /// <summary>
        /// Item Master Version does not exist.
        /// </summary>
        Bo60782 = 60782,
        /// <summary>
        /// Item Version Name already exists
        /// </summary>
        Bo60783 = 60783,
        /// <summary>
        /// Item Version is not on Edit state
        /// </summary>
        Bo60784 = 60784,
        /// <summary>
        /// Item revision can't exist without setting the current Item version
        /// </summary>
        Bo60785 = 60785,
        /// <summary>
        /// Item revision can't exist without parent item version
        /// </summary>
        Bo60786 = 60786,
        #endregion

        #region #60787 - ItemRevision
        /// <summary>
        /// Item Revision already exists.
        /// </summary>
        Bo60787 = 60787,
        /// <summary>
        /// Item Master Revision does not exist.
        /// </summary>
        Bo60788 = 60788,
        /// <summary>
        /// Item Revision Name already exists
        /// </summary>
        Bo60789 = 60789,
        /// <summary>
        /// Item Version is not on Edit state
        /// </summary>
        Bo60790 = 60790,
        /// <summary>
        /// Item revision has to change
        /// </summary>
        Bo60791 = 60791,
        /// <summary>
        /// Item Version has to change
        /// </summary>
        Bo60792 = 60792,
        #endregion
        #region #61000 - LimitProfile

        /// <summary>
        /// The limit profile can not have null as limit definition.
        /// </summary>
        Bo61000 = 61000,
        /// <summary>
        /// The limit profile can not have null as alias definition.
        /// </summary>
        Bo61010 = 61010,
        /// <summary>
        /// The limit profile can not have null as experiment.
        /// </summary>
        Bo61020 = 61020,
        /// <summary>
        /// Limit Profile not found
        /// </summary>
        Bo61030 = 61030,
        /// <summary>
        /// The limit profile does not exist.
        /// </summary>
        Bo61031 = 61031,
        /// <summary>
        /// The limit profile already exist.
        /// </summary>
        Bo61032 = 61032,
        /// <summary>
        /// Cannot create limit profile from Alias section.
        /// </summary>
        Bo61033 = 61033,
        /// <summary>
        /// Can only create limit profile in edit state.
        /// </summary>
        Bo61034 = 61034,
        /// <summary>
        /// Cannot edit finalized limits profile.
        /// </summary>
        Bo61035 = 61035,
        /// <summary>
        /// Can not delete a limits profile in final state.
        /// </summary>
        Bo61036 = 61036,
        /// <summary>
        /// Can not delete a limits profile with state different of EDIT.
        /// </summary>
        Bo61037 = 61037,
        /// <summary>
        /// Can not delete a limits profile that have the state different of EDIT or do not exist.
        /// </summary>
        Bo61038 = 61038,
        /// <summary>
        /// Can not edit finalized limits profile.
        /// </summary>
        Bo61039 = 61039,
        /// <summary>
        /// Limits finalized, state can't go to edit.
        /// </summary>
        Bo61040 = 61040,
        /// <summary>
        /// Can not edit finalized limits profile.
        /// </summary>
        Bo61041 = 61041,
        /// <summary>
        /// The decision tree state is not valid.
        /// </summary>
        Bo61042 = 61042,
        /// <summary>
        /// Only changes the states to final or edit.
        /// </summary>
        Bo61043 = 61043,
        /// <summary>
        /// The limit profile can only be a complete or partial profile.
        /// </summary>
        Bo61044 = 61044,
        /// <summary>
        /// Limit Profile is being used and cannot be deleted
        /// </summary>
        Bo61045 = 61045,
        /// <summary>
        /// Limit Characteristic does not exist in the Profile
        /// </summary>
        Bo61046 = 61046,
        /// <summary>
        /// Deployment command parameter is invalid
        /// </summary>
        Bo61047 = 61047,
        /// <summary>
        /// Limit Profile state is not Final
        /// </summary>
        Bo61048 = 61048,
        #endregion

        #region #90000 - Certificate
        /// <summary>
        /// The certificate serial number and shop order does not match to any serial number in the Queue.
        /// </summary>
        Cert90000 = 90000,
        /// <summary>
        /// Certificate does not exist
        /// </summary>
        Cert90001 = 90001,
        /// <summary>
        /// Certificate has been deleted
        /// </summary>
        Cert90002 = 90002,
        #endregion

        #region #100000 - Log
        /// <summary>
        /// Change in the log configuration is only allowed for the group 'Administrators'
        /// </summary>
        Log100000 = 100000,
        /// <summary>
        /// Error to generated the log execution
        /// </summary>
        Log100001 = 100001,
        /// <summary>
        /// Error to changed the configuration execution log
        /// </summary>
        Log100002 = 100002,
        #endregion

        #region #105000 - Employee
        /// <summary>
        /// Employee already exist
        /// </summary>
        Emp105000 = 105000,

        /// <summary>
        /// Employee does not exist
        /// </summary>
        Emp105001 = 105001,

        /// <summary>
        /// Inactive employee. Does not have configuration
        /// </summary>
        Emp105002 = 105002,

        /// <summary>
        /// User inactive
        /// </summary>
        Emp105003 = 105003,

        /// <summary>
        /// Group Not Allowed
        /// </summary>
        Emp105004 = 105004,

        /// <summary>
        /// Employee used in a Execution Profile
        /// </summary>
        Emp105005 = 105005,

        /// <summary>
        /// Employee used in a execution group
        /// </summary>
        Emp105006 = 105006,

        /// <summary>
        /// Employee used in a limitprofile
        /// </summary>
        Emp105007 = 105007,

        /// <summary>
        /// Employee used in a limit revision
        /// </summary>
        Emp105008 = 105008,

        /// <summary>
        /// Employee used in a result
        /// </summary>
        Emp105009 = 105009,

        /// <summary>
        /// Employee used in a result transition history
        /// </summary>
        Emp105010 = 105010,

        /// <summary>
        /// Employee used in a measurement config
        /// </summary>
        Emp105011 = 105011,

        /// <summary>
        /// Employee used in a RetestexecutionHistory
        /// </summary>
        Emp105012 = 105012,

        /// <summary>
        /// Employee used in a LimitDefinition
        /// </summary>
        Emp105013 = 105013,

        /// <summary>
        /// Employee used in a ResultOi
        /// </summary>
        Emp105014 = 105014,

        /// <summary>
        /// Employee used in an ExperimentExecution
        /// </summary>
        Emp105015 = 105015,
        #endregion

        #region #110000 - LimitProfileRequest
        /// <summary>
        /// User and password provided in the LimitProfileRequest not authorized to create the limit profile.
        /// </summary>
        Quali110000 = 110000,
        #endregion

        #region #120000 - NavigoException
        /// <summary>
        /// Navigo operation {0} has raised an error.
        /// </summary>
        Alarm120000 = 120000,
        /// <summary>
        /// There is already a NavigoException with identifier {0} for state {1}.
        /// </summary>
        Alarm120001 = 120001,

        #endregion
    }
}
