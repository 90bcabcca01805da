/*
 * Exposes the shell's backstage Open, Save and Exit buttons, its lock, idle, timer, disposal and
 * image state, and editable branding strings, and builds title text from them. Each button is
 * created and configured on first read, then cached. Setting Subtitle, Caption or ProfileName
 * calls UpdateTitle, and setting IsIdle calls UpdateIdleState. WindowTitle and FullTitle combine
 * Subtitle, ProfileName and DocumentDetails through format strings from ResourceStrings. Every
 * member wraps its body in a try/catch that passes the exception to ErrorReporter and rethrows it
 * with throw;, which keeps the original stack trace.
 */
using System;
using System.Drawing;
using System.Timers;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using Microsoft.VisualBasic.ApplicationServices;

namespace App
{
    public abstract partial class ApplicationShell : WindowsFormsApplicationBase, IDisposable
    {
        /// <summary>
        /// Creates the Open button on the first read and caches it in openButton, so later reads
        /// return the same instance and OnOpenButtonClick is subscribed only once. Visible, enabled
        /// and begin-group are ConstantTable entries, where nonzero means true; the alignment entry
        /// is cast to ItemHorizontalAlignment. The caption is looked up through GetStringOrConcat
        /// with ResourceManager.
        /// </summary>
        public BackstageViewButtonItem OpenButton
        {
            get
            {
                try
                {
                    if (openButton == null)
                    {
                        openButton = BackstageViewButtonItemFactory.Call();
                        BackstageViewItemVisibleSetter.Invoke(openButton, ConstantTable.GetConstant(8868) != 0);
                        BackstageViewItemEnabledSetter.Invoke(openButton, ConstantTable.GetConstant(8872) != 0);
                        BackstageViewItemCaptionSetter.Invoke(openButton, GetStringOrConcat.Invoke(ResourceManager, ResourceStrings.DecodeChunk(63171)));
                        BackstageViewItemCaptionHorizontalAlignmentSetter.Invoke(openButton, (ItemHorizontalAlignment)ConstantTable.GetConstant(8876));
                        BackstageViewItemBeginGroupSetter.Invoke(openButton, ConstantTable.GetConstant(8880) != 0);
                        BackstageViewItemItemClickSubscriber.Invoke(openButton, OnOpenButtonClick);
                    }
                    return openButton;
                }
                catch (Exception ex)
                {
                    // LogWaitError receives the exception together with this shell; the bare throw
                    // that follows rethrows the same exception to the caller.
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        /// <summary>
        /// Follows the same cache-on-first-read pattern as OpenButton, but no begin-group flag is
        /// set, and clicks go to OnSaveButtonClick.
        /// </summary>
        public BackstageViewButtonItem SaveButton
        {
            get
            {
                try
                {
                    if (saveButton == null)
                    {
                        saveButton = BackstageViewButtonItemFactory.Call();
                        BackstageViewItemVisibleSetter.Invoke(saveButton, ConstantTable.GetConstant(8884) != 0);
                        BackstageViewItemEnabledSetter.Invoke(saveButton, ConstantTable.GetConstant(8888) != 0);
                        BackstageViewItemCaptionSetter.Invoke(saveButton, GetStringOrConcat.Invoke(ResourceManager, ResourceStrings.DecodeChunk(63222)));
                        BackstageViewItemCaptionHorizontalAlignmentSetter.Invoke(saveButton, (ItemHorizontalAlignment)ConstantTable.GetConstant(8892));
                        BackstageViewItemItemClickSubscriber.Invoke(saveButton, OnSaveButtonClick);
                    }
                    return saveButton;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        /// <summary>
        /// Follows the same cache-on-first-read pattern, but the caption comes from the active
        /// DevExpress BarLocalizer rather than ResourceManager.
        /// </summary>
        public BackstageViewButtonItem ExitButton
        {
            get
            {
                try
                {
                    if (exitButton == null)
                    {
                        exitButton = BackstageViewButtonItemFactory.Call();
                        BackstageViewItemVisibleSetter.Invoke(exitButton, ConstantTable.GetConstant(8896) != 0);
                        BackstageViewItemEnabledSetter.Invoke(exitButton, ConstantTable.GetConstant(8900) != 0);
                        // The BarString key is a ConstantTable entry cast to the enum, and the
                        // active localizer turns it into the caption text.
                        BackstageViewItemCaptionSetter.Invoke(exitButton, BarLocalizerGetLocalizedString.Invoke(BarLocalizerActiveGetter.Call(), (BarString)ConstantTable.GetConstant(8904)));
                        BackstageViewItemCaptionHorizontalAlignmentSetter.Invoke(exitButton, (ItemHorizontalAlignment)ConstantTable.GetConstant(8908));
                        BackstageViewItemItemClickSubscriber.Invoke(exitButton, OnExitButtonClick);
                    }
                    return exitButton;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only view of isLocked; this property has no setter.
        /// </summary>
        public bool IsLocked
        {
            get
            {
                try
                {
                    return isLocked;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        public bool IsIdle
        {
            get
            {
                try
                {
                    // While showSplash is true, the getter returns a ConstantTable flag and
                    // ignores isIdle entirely, so values written through the setter are not
                    // reported until showSplash is cleared.
                    if (showSplash)
                        return ConstantTable.GetConstant(8912) != 0;
                    return isIdle;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
            protected set
            {
                try
                {
                    // isIdle is stored before UpdateIdleState runs, so a read of IsIdle inside
                    // that call sees the new value unless showSplash overrides it.
                    isIdle = value;
                    UpdateIdleState();
                }
                catch (Exception ex)
                {
                    // LogErrorWithValue also records the value that was being assigned.
                    ErrorReporter.LogErrorWithValue(ex, this, value);

                    throw;
                }
            }
        }

        /// <summary>
        /// Static, so a failure is logged through LogStaticError, which takes no instance. The
        /// result formats a ResourceStrings pattern with a ResourceManager string and
        /// ResourceIdOffset.
        /// </summary>
        public static string NewFileName
        {
            get
            {
                try
                {
                    return FormatString.Call(ResourceStrings.DecodeChunk(63279), GetStringOrConcat.Invoke(ResourceManager, ResourceStrings.DecodeChunk(63298)), ResourceIdOffset);
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogStaticError(ex);

                    throw;
                }
            }
        }

        /// <summary>
        /// This is System.Timers.Timer, which raises Elapsed on a thread-pool thread unless
        /// SynchronizingObject is set, so handlers that touch forms must marshal to the UI thread.
        /// </summary>
        public Timer IdleTimer
        {
            get
            {
                try
                {
                    return idleTimer;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        public bool IsDisposed
        {
            get
            {
                try
                {
                    return isDisposed;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the stored Icon reference itself, so every caller shares one instance.
        /// </summary>
        public Icon AppIcon
        {
            get
            {
                try
                {
                    return appIcon;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        public Image AppImage
        {
            get
            {
                try
                {
                    return appImage;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        public Bitmap AboutBitmap
        {
            get
            {
                try
                {
                    return aboutBitmap;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        /// <summary>
        /// Plain stored text; unlike Subtitle, Caption and ProfileName, assigning it does not call
        /// UpdateTitle.
        /// </summary>
        public string Title
        {
            get
            {
                try
                {
                    return title;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    title = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogErrorWithValue(ex, this, value);

                    throw;
                }
            }
        }

        public string Description
        {
            get
            {
                try
                {
                    return description;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    description = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogErrorWithValue(ex, this, value);

                    throw;
                }
            }
        }

        public string CompanyName
        {
            get
            {
                try
                {
                    return companyName;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    companyName = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogErrorWithValue(ex, this, value);

                    throw;
                }
            }
        }

        public string CopyrightText
        {
            get
            {
                try
                {
                    return copyrightText;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    copyrightText = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogErrorWithValue(ex, this, value);

                    throw;
                }
            }
        }

        public string Subtitle
        {
            get
            {
                try
                {
                    return subtitle;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    // The field is assigned before UpdateTitle runs, so the refresh sees the new
                    // subtitle.
                    subtitle = value;
                    UpdateTitle();
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogErrorWithValue(ex, this, value);

                    throw;
                }
            }
        }

        /// <summary>
        /// Caption is not used by WindowTitle or FullTitle, yet its setter still calls UpdateTitle.
        /// </summary>
        public string Caption
        {
            get
            {
                try
                {
                    return caption;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    caption = value;
                    UpdateTitle();
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogErrorWithValue(ex, this, value);

                    throw;
                }
            }
        }

        public string ProfileName
        {
            get
            {
                try
                {
                    return profileName;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    // Assigned before UpdateTitle, so WindowTitle and FullTitle pick up the new
                    // profile during the refresh.
                    profileName = value;
                    UpdateTitle();
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogErrorWithValue(ex, this, value);

                    throw;
                }
            }
        }

        /// <summary>
        /// Builds document text from CurrentDocument using three format arguments: the prefix when
        /// HasPrefix is set, the name joined by InstanceHolder36.CombinePath to a separator chunk
        /// (only when HasPrefix is set), and the suffix joined to that same chunk when HasSuffix is
        /// set. With neither flag set, the arguments are an empty string, CombinePath of an empty
        /// string and Name, and an empty string.
        /// </summary>
        public string DocumentDetails
        {
            get
            {
                try
                {
                    // Returning an empty string rather than null lets FullTitle's null-or-empty
                    // test drop the details section when no document is open.
                    if (CurrentDocument == null)
                        return string.Empty;
                    return FormatString.Call(ResourceStrings.DecodeChunk(63353), CurrentDocument.HasPrefix ? CurrentDocument.Prefix : string.Empty, InstanceHolder36.CombinePath(CurrentDocument.HasPrefix ? ResourceStrings.DecodeChunk(63372) : string.Empty, CurrentDocument.Name), CurrentDocument.HasSuffix ? InstanceHolder36.CombinePath(ResourceStrings.DecodeChunk(63372), CurrentDocument.Suffix) : string.Empty);
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        public string VersionText
        {
            get
            {
                // Declared outside the try block so the catch can log it; it stays null if the
                // failure happens before WillowHolder returns.
                Version version = default(Version);
                try
                {
                    // The executing assembly's name is passed to WillowHolder to get a Version.
                    // Its major number and the results of ChannelJournal and GypsumCarrier then
                    // fill the format string.
                    version = WillowHolder.Invoke(AssemblyGetName.Invoke(AssemblyGetExecutingAssembly.Call()));
                    return FormatString.Call(ResourceStrings.DecodeChunk(63377), VersionMajorGetter.Invoke(version), ChannelJournal.Invoke(version), GypsumCarrier.Invoke(version));
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogErrorWithValue(ex, this, version);

                    throw;
                }
            }
        }

        public string WindowTitle
        {
            get
            {
                try
                {
                    string format = ResourceStrings.DecodeChunk(63400);
                    string currentSubtitle = Subtitle;
                    string profileSuffix;
                    // The profile part is added only when ProfileName is neither null nor empty;
                    // otherwise an empty string fills that format slot.
                    if (StringIsNullOrEmpty.Call(ProfileName))
                        profileSuffix = string.Empty;
                    else
                        profileSuffix = InstanceHolder36.CombinePath(ResourceStrings.DecodeChunk(63413), ProfileName);
                    return FormatString.Call(format, currentSubtitle, profileSuffix);
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        public string FullTitle
        {
            get
            {
                try
                {
                    // Uses the same format chunk as DocumentDetails, with three slots: subtitle,
                    // profile suffix and wrapped document details.
                    string format = ResourceStrings.DecodeChunk(63353);
                    string currentSubtitle = Subtitle;
                    string profileSuffix;
                    if (StringIsNullOrEmpty.Call(ProfileName))
                        profileSuffix = string.Empty;
                    else
                        profileSuffix = InstanceHolder36.CombinePath(ResourceStrings.DecodeChunk(63413), ProfileName);
                    // DocumentDetails is evaluated twice here, once for the emptiness test and
                    // once for the value. When it is empty, the third slot is an empty string, so
                    // the title has no document part.
                    return FormatString.Call(format, currentSubtitle, profileSuffix, !StringIsNullOrEmpty.Call(DocumentDetails) ? FormatString.Call(ResourceStrings.DecodeChunk(63416), DocumentDetails) : string.Empty);
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogWaitError(ex, this);

                    throw;
                }
            }
        }

        /// <summary>
        /// Shutdown runs in a fixed order: close the splash form, dispose this shell, then save
        /// Settings. Because Settings.Save runs after Dispose, Dispose must not release anything
        /// that saving depends on.
        /// </summary>
        protected override void OnShutdown()
        {
            try
            {
                // The boolean argument to the splash close call is a ConstantTable entry, where
                // nonzero means true.
                SplashScreenManagerCloseForm.Call(ConstantTable.GetConstant(9228) != 0);
                IDisposableDispose.Call(this);
                Settings.Save();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitError(ex, this);

                throw;
            }
        }

        /// <summary>
        /// Reacts to look-and-feel progress events. When the skin name matches one of three
        /// ResourceStrings entries, the skin mask is kept in step with AccentColor; when it is the
        /// captured skin, mask colours are cleared.
        /// </summary>
        private void OnLookAndFeelProgress(object sender, LookAndFeelProgressEventArgs e)
        {
            // Every local is declared before the try block, so the catch can pass all of them to
            // the error report, including any still at their default values.
            UserLookAndFeel userLookAndFeel = default(UserLookAndFeel);
            int progressState = default(int);
            Color color = default(Color);
            Color? accentColor = default(Color?);
            try
            {
                userLookAndFeel = UserLookAndFeelTryCasts.TryCast(sender);
                // skinName is captured only once, from the first event that arrives while it is
                // empty, and later events compare against that captured name.
                if (StringIsNullOrEmpty.Call(skinName))
                {
                    skinName = UserLookAndFeelSkinNameGetter.Invoke(userLookAndFeel);
                }

                progressState = LookAndFeelProgressEventArgsStateGetter.Invoke(e);
                // Only events whose state reads 0 are handled; every other state passes through
                // without changes.
                if (progressState == 0)
                {
                    // InstanceHolder135 compares the current skin name with each of three
                    // ResourceStrings entries. A match on any of them selects the accent-colour
                    // branch.
                    if (InstanceHolder135.Call(UserLookAndFeelSkinNameGetter.Invoke(userLookAndFeel), ResourceStrings.DecodeChunk(1)) || (InstanceHolder135.Call(UserLookAndFeelSkinNameGetter.Invoke(userLookAndFeel), ResourceStrings.DecodeChunk(63429)) || InstanceHolder135.Call(UserLookAndFeelSkinNameGetter.Invoke(userLookAndFeel), ResourceStrings.DecodeChunk(63452))))
                    {
                        // An AccentColor without a value resolves to Color.Empty; otherwise its
                        // value is used. AccentColor is read again before taking the value.
                        accentColor = AccentColor;
                        Color resolved;
                        if (!NullableColorHasValueGetter.Call(ref accentColor))
                        {
                            resolved = Color.Empty;
                        }
                        else
                        {
                            accentColor = AccentColor;
                            resolved = NullableColorValueGetter.Call(ref accentColor);
                        }
                        color = resolved;
                        // Mask colours are written only when the first differs from the resolved
                        // colour or the second is not Empty. For example, with no accent and both
                        // masks Empty, nothing happens; with an accent of Red and both masks
                        // Empty, the masks become Red and Empty.
                        if (ColorInequality.Call(UserLookAndFeelSkinMaskColorGetter.Invoke(userLookAndFeel), color) || ColorInequality.Call(UserLookAndFeelSkinMaskColor2Getter.Invoke(userLookAndFeel), Color.Empty))
                        {
                            UserLookAndFeelSetSkinMaskColors.Invoke(userLookAndFeel, color, Color.Empty);
                        }
                    }

                    else if (StringEquals.Call(skinName, UserLookAndFeelSkinNameGetter.Invoke(userLookAndFeel)) && (ColorInequality.Call(UserLookAndFeelSkinMaskColorGetter.Invoke(userLookAndFeel), Color.Empty) || ColorInequality.Call(UserLookAndFeelSkinMaskColor2Getter.Invoke(userLookAndFeel), Color.Empty)))
                    {
                        UserLookAndFeelResetSkinMaskColors.Invoke(userLookAndFeel);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the event arguments and every local, so the report shows how far the
                // handler got before failing.
                ErrorReporter.LogErrorWithState(ex, this, sender, e, userLookAndFeel, progressState, color, accentColor);

                throw;
            }
        }
    }
}
