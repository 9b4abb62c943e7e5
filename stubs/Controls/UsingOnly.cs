// Stand-in for the libraries cs_PopUpForms, cs_Icons and CSToggle, which can't be had here.
// VelleRix only names them in `using` lines (frmTeacher_V2.Phones.cs,
// frmReports.TeachersClassesSubjects.cs) and calls nothing in them, so each is just an empty
// namespace.
namespace cs_PopUpForms
{
}

namespace cs_Icons
{
}

namespace CSToggle
{
}
