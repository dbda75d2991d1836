/*
 * Specializes the registration screen model for password reset. The constructor hands every
 * dependency to RegisterVM unchanged and sets the title, and the overrides supply reset-specific
 * prompt, error and header text and set IsPasswordReset to true.
 */
using GalbeRel.Helpers;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Shared.ApiCalls;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Login.Register
{
    public class ResetPasswordVM : RegisterVM
    {
        public ResetPasswordVM(ICustomerRepository customerRepository, IMyAccountStore myAccountStore, ICorpIdStore corpIdStore, IBranchesStore branchesStore, ICompanyStore companyStore) : base(customerRepository, myAccountStore, corpIdStore, branchesStore, companyStore)
        {
            Title = "Reset Password";
        }

        public override string Message => "Please provide the information below to receive a temporary password";
        protected override string SubmitErrorMessage => "An error occurred during password reset.\n\nDouble check your information and try again.";
        
        protected override bool IsPasswordReset { get; } = true;

        protected override string ErrorHeader => "Reset Password Failed";
        protected override string ThankYouEmailPromptHeader => "Reset Password.";

        
    }
}
