/*
 * Declares enumerations used elsewhere in the program. Each one numbers its members from 0 in
 * declaration order, so inserting a member shifts the value of every member after it.
 */
namespace lanroVio
{
	public enum Accelerators { Exit, Save, Help, Insert, Edit, Cancel, Print, Refresh, Delete, Filter, Search, InsertDict, SpecialFunct }

	public enum FilterType { String, Number, Date, Boolean }

	// Kolejność jak w listach operatorów F_FilterBuilderForm (indeks listy = wartość).
	public enum FilterOperand { Eqal, BiggerThan, SmallerThan, NotEqual, IsEmpty, IsNotEmpty, Between, Like, NotLike, StartsWith }

	public enum CertificateStore { My, TrustedPeople }

	public enum CertificateStatus { NotFound, Found, FoundButExpired }
}
